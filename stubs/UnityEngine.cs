// Stand-in for the Unity engine, which doesn't run here: the members that the scripts and Program.cs call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public bool activeSelf;
		public GameObject gameObject => this;
		public void SetActive (bool value) { activeSelf = value; }
	}

	public class Collider {
		public string tag;
	}

	public class MonoBehaviour {
		// Runs the routine to its end at once: each yield is a frame.
		public void StartCoroutine (IEnumerator routine) { while (routine.MoveNext ()) { } }

		public void SendMessage (string methodName, object value = null) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, value == null ? null : new[] { value });
		}
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel (string name) { loadedLevelName = name; }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new ();
		public static int GetInt (string key) => values.TryGetValue (key, out var value) ? value : 0;
		public static void SetInt (string key, int value) { values[key] = value; }
	}
}

namespace UnityEngine.UI {
	public class Text {
		public string text;
	}
}
