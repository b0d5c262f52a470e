using UnityEngine;

public class Loading_screen : MonoBehaviour {
	public Texture aTexture;
	float total = 0f;
	float actual = 0f;

	// Use this for initialization
	void Start () {
    }
	
	// Update is called once per frame
	void Update () {
		// At 15 per second, 50 is reached after about 3.3 seconds.
		actual = actual + (Time.deltaTime * 15);
		if (actual >= 50) {
			Application.LoadLevel(1);
		}
	}
}
