/*
 * Drives the three scripts through the stub engine and reads what they print. The tests check how
 * many frames the loading screen takes to reach level 1, which button each click position runs,
 * and where the orbiter has turned around the sphere.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	StringWriter output = new();

	public Tests() {
		// Scene, level and frame time are statics, so each test resets them.
		GameObject.scene.Clear();
		Application.loadedLevel = 0;
		Time.deltaTime = 0.1f;
		// Captures console output for the menu assertions.
		Console.SetOut(output);
	}

	[Fact]
	public void LoadingScreenLoadsLevel1After34Frames() {
		Loading_screen loading = new GameObject("Loading").AddComponent<Loading_screen>();
		for (int i = 0; i < 33; i++) loading.SendMessage("Update");
		Assert.Equal(0, Application.loadedLevel);
		loading.SendMessage("Update");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData(0, "logo Clicked", "menu_logo")]
	[InlineData(100, "OpenURL", "moregames_btn")]
	[InlineData(200, "LoadLevelAsync Circulate Race", "Loading complete")]
	[InlineData(300, "LoadLevelAsync Sprint Race", "Loading complete")]
	[InlineData(400, "LoadLevelAsync Time Race", "Loading complete")]
	[InlineData(500, "LoadLevelAsync Knockout Race", "Loading complete")]
	[InlineData(50, "", "")]
	public void MenuClickRunsItsButton(float x, string first, string last) {
		StartScreen menu = Example.Menu();
		Example.Click(menu, x, 0);
		Example.Click(menu, x, 0);
		string text = output.ToString();
		Assert.Contains(first, text);
		Assert.Contains(last, text);
		// Output is empty exactly when the click misses every button, as at x = 50.
		Assert.Equal(first == "", text == "");
		// Equal indexes mean "complete" appears at most once, with -1 for both when it is absent.
		Assert.Equal(text.IndexOf("complete"), text.LastIndexOf("complete"));
	}

	[Fact]
	public void OrbiterTurns2DegreesASecondAndBackAfter301Frames() {
		Time.deltaTime = 1;
		SphereOrbiter orbiter = Example.Orbiter();
		for (int i = 0; i < 45; i++) orbiter.SendMessage("Update");
		// At 2 degrees a second, 45 one-second frames give 90 degrees, and the stub's rotation
		// takes (10, 0, 0) to z = -10.
		Assert.Equal(-10, orbiter.transform.position.z, 0.01);
		for (int i = 45; i < 301; i++) orbiter.SendMessage("Update");
		Assert.False(orbiter.left);
	}
}
