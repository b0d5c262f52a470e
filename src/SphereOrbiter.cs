/*
 * Swings this object around sphereObject's position about the vertical axis, reversing direction
 * on a frame-counted cycle.
 */
using UnityEngine;
[System.Serializable]
public class SphereOrbiter : MonoBehaviour {
    public Transform sphereObject;
    public int counter;
    public bool right;
    public bool left;
    public int speed;
    public SphereOrbiter() {
        left = true;
        speed = 3;
    }
    public void Start() {
    }
    public void Update() {
        if (sphereObject == null) return;
        // Update sets speed before using it, so the constructor's 3 is replaced: 2 degrees per
        // second until counter passes 170, then 1.
        if (counter > 170) speed = 1; else speed = 2;
        // Counter runs from 0 to 300, so the direction flips every 301 frames, whatever the frame
        // rate.
        if (counter < 300) counter++; else {
            counter = 0;
            change_dir();
        }
        if (left) transform.RotateAround(sphereObject.position, Vector3.up, speed * Time.deltaTime); else transform.RotateAround(sphereObject.position, Vector3.down, speed * Time.deltaTime);
    }
    public void change_dir() {
        if (left) {
            left = false;
            right = true;
        } else if (right) {
            left = true;
            right = false;
        }
    }
}
