// Stand-in for the Unity engine: only what src/ calls, and the input fields that the start sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine {

	public class Object {

		/// <summary>
		/// Only null is false here; in Unity a destroyed object is false too.
		/// </summary>
		public static implicit operator bool (Object o) {
			return o is not null;
		}
	}

	public class GameObject : Object {

		public string name;
		public bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class MonoBehaviour : Object {

		// As in the engine, an exception ends only that routine.
		public void StartCoroutine (IEnumerator routine) {
			try {
				// Runs the routine to its end in this call; Unity resumes it each frame.
				while (routine.MoveNext ()) {
				}
			}
			catch (Exception e) {
				Debug.Log (e);
			}
		}
	}

	public class Collider2D : Object {

		internal static List<Collider2D> all = new List<Collider2D> ();
		public GameObject gameObject;
		internal Vector2 min, max;

		public Collider2D (GameObject gameObject, Vector2 min, Vector2 max) {
			this.gameObject = gameObject;
			this.min = min;
			this.max = max;
			all.Add (this);
		}
	}

	public static class Physics2D {

		public static Collider2D OverlapPoint (Vector2 point) {
			return Collider2D.all.Find (c => c.min.x <= point.x && point.x <= c.max.x && c.min.y <= point.y && point.y <= c.max.y);
		}
	}

	// A screen pixel is a world unit here.
	public class Camera {

		public static Camera main = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 position) {
			return position;
		}
	}

	public static class Input {

		public static Vector3 mousePosition;
		public static bool pressed, released;

		/// <summary>
		/// Ignores the button number, unlike Unity, which tracks each button apart.
		/// </summary>
		public static bool GetMouseButtonDown (int button) {
			return pressed;
		}

		public static bool GetMouseButtonUp (int button) {
			return released;
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	// WWW_HOST, where set, takes the place of the address's scheme and host.
	public class WWW {

		public string text, error;

		public WWW (string url) {
			var host = Environment.GetEnvironmentVariable ("WWW_HOST");
			if (host != null) {
				url = host + new Uri (url).PathAndQuery;
			}
			try {
				text = new HttpClient ().GetStringAsync (url).GetAwaiter ().GetResult ();
			}
			catch (Exception e) {
				error = e.Message;
			}
		}
	}

	public record struct Vector2 (float x, float y);

	public record struct Vector3 (float x, float y, float z);

	public struct Color32 {

		public Color32 (byte r, byte g, byte b, byte a) {
		}
	}
}

namespace UnityEngine.UI {
}
