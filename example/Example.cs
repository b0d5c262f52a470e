// Plays the Unity engine's part: makes the objects, feeds input and time, sends Update.
using System;
using UnityEngine;

public class Example {
	public static void Main(string[] args) {
		// Each Update then stands for a tenth of a second.
		Time.deltaTime = 0.1f;
		Loading_screen loading = new GameObject("Loading").AddComponent<Loading_screen>();
		int frames = 0;
		// Counts Update calls until the loading screen sets level 1; the tests expect 34.
		for (; Application.loadedLevel != 1; frames++) loading.SendMessage("Update");
		Console.WriteLine("Level 1 loaded after " + frames + " frames");
		StartScreen menu = Menu();
		// Arguments are read as x y pairs, one click each; an unpaired last argument is ignored.
		for (int i = 0; i + 1 < args.Length; i += 2) Click(menu, float.Parse(args[i]), float.Parse(args[i + 1]));
		SphereOrbiter orbiter = Orbiter();
		for (frames = 1; frames <= 602; frames++) {
			orbiter.SendMessage("Update");
			// Prints every 43 frames, fourteen lines over 602 frames.
			if (frames % 43 == 0) Console.WriteLine($"{frames}: x {orbiter.transform.position.x:F1} z {orbiter.transform.position.z:F1}");
		}
	}

	public static StartScreen Menu() {
		new GameObject("UICamera").camera = new Camera();
		string[] names = "logo_btn more_btn play_btn1 play_btn2 play_btn3 play_btn4".Split(' ');
		for (int i = 0; i < names.Length; i++) {
			GameObject button = new GameObject(names[i]);
			// Buttons sit 100 apart with 80 by 40 colliders, so a click must land within 40 of a
			// button's x and 20 of its y; x = 50 hits none.
			button.transform.position = new Vector3(i * 100, 0, 0);
			button.colliderSize = new Vector3(80, 40, 0);
		}
		return new GameObject("Menu").AddComponent<StartScreen>();
	}

	public static void Click(StartScreen menu, float x, float y) {
		Input.mousePosition = new Vector3(x, y, 0);
		// Down for one Update only, so each click is a single press.
		Input.leftButtonDown = true;
		menu.SendMessage("Update");
		Input.leftButtonDown = false;
	}

	public static SphereOrbiter Orbiter() {
		SphereOrbiter orbiter = new GameObject("Orbiter").AddComponent<SphereOrbiter>();
		orbiter.transform.position = new Vector3(10, 0, 0);
		// The sphere stays at the origin, 10 units from the orbiter.
		orbiter.sphereObject = new GameObject("Sphere").transform;
		return orbiter;
	}
}
