// Does the engine's part: makes the scene, wakes and starts the scripts, and calls Update each frame.
using System;
using System.Reflection;
using UnityEngine;

public class Program {

	public GameObject RecoveryUI = new GameObject ("RecoveryUI");
	MonoBehaviour[] scripts;

	public Program () {
		RecoveryUI.SetActive (false);
		new Collider2D (new GameObject ("free_gems"), new Vector2 (0, 0), new Vector2 (100, 40));
		scripts = new MonoBehaviour[] { new InitScript (), new CheckTextFileFromServer { RecoveryUINow = RecoveryUI }, new ClickFreeGems (), new notificationScript () };
		Call ("Awake");
		Call ("Start");
	}

	void Call (string method) {
		foreach (var script in scripts) {
			script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (script, null);
		}
	}

	public void Frame (float x, float y, bool pressed) {
		Input.mousePosition = new Vector3 (x, y, 0);
		Input.pressed = pressed;
		Input.released = !pressed;
		Call ("Update");
	}

	// A line "x y" taps that point; "x y x2 y2" presses at the first and releases at the second.
	static void Main () {
		var program = new Program ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			var p = Array.ConvertAll (line.Split (' '), float.Parse);
			program.Frame (p[0], p[1], true);
			program.Frame (p[^2], p[^1], false);
		}
	}
}
