// A stand-in for the Unity engine: only the members the scripts and the host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 down => new Vector3(0, -1, 0);
	}

	public class Transform {
		public string name;
		public Vector3 position;
		public void RotateAround(Vector3 point, Vector3 axis, float angle) {
			float a = angle * axis.y * MathF.PI / 180, c = MathF.Cos(a), s = MathF.Sin(a), x = position.x - point.x, z = position.z - point.z;
			position = new Vector3(point.x + x * c + z * s, position.y, point.z - x * s + z * c);
		}
	}

	public class MonoBehaviour {
		public Transform transform;
		/// <summary>
		/// Unlike Unity, which resumes a coroutine over later frames, this runs it to the end at
		/// once and ignores what it yields.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
		public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}

	public class GameObject {
		public static List<GameObject> scene = new();
		public Transform transform = new Transform();
		public Camera camera;
		public Vector3 colliderSize;
		public GameObject(string name) { transform.name = name; scene.Add(this); }
		public T AddComponent<T>() where T : MonoBehaviour, new() => new T { transform = transform };
		public static GameObject Find(string name) => scene.Find(o => o.transform.name == name);
	}

	public class Camera {
		public Ray ScreenPointToRay(Vector3 point) => new Ray { origin = point };
	}

	public struct Ray { public Vector3 origin; }

	public struct RaycastHit { public Transform transform; }

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit) {
			// Unlike Unity's physics, this hits the first scene object with a collider width whose
			// box around its position holds the ray origin's x and y.
			GameObject o = GameObject.scene.Find(o => o.colliderSize.x > 0 && Math.Abs(ray.origin.x - o.transform.position.x) * 2 <= o.colliderSize.x && Math.Abs(ray.origin.y - o.transform.position.y) * 2 <= o.colliderSize.y);
			hit = new RaycastHit { transform = o?.transform };
			return o != null;
		}
	}

	public static class Input {
		public static Vector3 mousePosition;
		public static bool leftButtonDown;
		public static bool GetMouseButtonDown(int button) => button == 0 && leftButtonDown;
	}

	public static class Time { public static float deltaTime; }

	public class Texture { }

	public class AsyncOperation { }

	public static class Application {
		public static int loadedLevel;
		public static void LoadLevel(int index) { Console.WriteLine("LoadLevel " + index); loadedLevel = index; }
		public static AsyncOperation LoadLevelAsync(string name) { Console.WriteLine("LoadLevelAsync " + name); return new AsyncOperation(); }
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}
}
