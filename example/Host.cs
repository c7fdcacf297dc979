// The engine's part for the quiz in a console: it builds the scene, starts Test as Unity would,
// then turns each typed line into one frame's input and prints what the screen shows.
using System;
using System.Linq;
using UnityEngine;

public static class Host {
	static readonly string[] buttons = { "Button_English", "Button_Russian", "Button_Esp", "Button_Begin_Eng", "Button_Begin_Rus", "Button_Begin_Esp",
		"Button_Again_Eng", "Button_Again_Rus", "Button_Again_Esp", "Button_Results", "Button_FB", "Button_TW", "Button_VK", "Button_All_tests" };
	static GameObject game;
	static int places;

	public static void Main() {
		Build();
		Console.WriteLine(Screen());
		string line;
		while (!Application.quitCalled && (line = Console.ReadLine()) != null) {
			Frame(line.Trim());
			Console.WriteLine(Screen());
		}
	}

	// Each object stands at its own place in front of the camera, 100 by 100.
	static GameObject Place(string name, string tag = "Untagged") {
		GameObject placed = new GameObject(name) { tag = tag };
		placed.transform.position = new Vector3(200 * ++places, 0, 0);
		placed.transform.localScale = new Vector3(100, 100, 1);
		return placed;
	}

	public static Test Build() {
		GameObject.scene.Clear();
		Application.quitCalled = false;
		places = 0;
		GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 0, -1000);
		camera.AddComponent<Camera>();
		foreach (string name in buttons)
			Place(name, "Button").AddComponent<OTSprite>();
		// Only one answer set is shown at a time, so the Russian and English buttons share their places.
		foreach (char letter in "abcd") {
			GameObject rus = Place("Button_Russian_" + letter, "Button");
			GameObject eng = Place("Button_English_" + letter, "Button");
			eng.transform.position = rus.transform.position;
			foreach (GameObject answer in new[] { rus, eng }) {
				answer.AddComponent<OTSprite>();
				answer.AddComponent<AnswerButton>();
			}
		}
		foreach (string name in new[] { "Title_English", "Title_Russian", "Title_Esp" })
			Place(name).AddComponent<OTSprite>();
		OTSprite window = Place("window").AddComponent<OTSprite>();
		window.position = new Vector2(-1000, 0);
		window.size = new Vector2(600, 700);
		Place("text").AddComponent<OTTextSprite>();
		Place("Score").AddComponent<GUIText>();
		Place("Window_question");
		game = new GameObject("Game");
		Test test = game.AddComponent<Test>();
		game.SendMessage("Start");
		return test;
	}

	// A line naming an object taps at its place for one frame, "esc" presses Escape for one frame.
	public static void Frame(string line) {
		GameObject target = GameObject.scene.FirstOrDefault(o => o.name == line);
		if (line == "esc") {
			UnityEngine.Input.keyDown = KeyCode.Escape;
		}
		else if (target != null) {
			UnityEngine.Input.mouseButtonDown = 0;
			UnityEngine.Input.mousePosition = target.transform.position;
		}
		else {
			Console.WriteLine("There is no " + line + " here.");
			return;
		}
		game.SendMessage("Update");
		UnityEngine.Input.mouseButtonDown = -1;
		UnityEngine.Input.keyDown = KeyCode.None;
	}

	// The shown buttons and titles, a marked answer with a *, and the question window while it is shown.
	public static string Screen() {
		string screen = "Shown: " + string.Join(" ", GameObject.scene
			.Where(o => o.activeSelf && (o.name.StartsWith("Button") || o.name.StartsWith("Title")))
			.Select(o => o.name + (o.GetComponent<OTSprite>().frameIndex == 1 ? "*" : "")));
		if (GameObject.Find("Window_question") == null) return screen;
		OTSprite window = GameObject.Find("window").GetComponent<OTSprite>();
		return screen + "\nWindow " + window.size.y + " high at y " + window.position.y + ": " + GameObject.Find("text").GetComponent<OTTextSprite>().text;
	}
}
