// Stand-in for the Unity engine: only the members the scripts, the host and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public void SendMessage (string methodName, object value = null) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Invoke(this, value == null ? null : new[] { value });
		}
	}

	public class GameObject {
		public bool activeSelf { get; private set; }
		public void SetActive (bool value) { activeSelf = value; }
	}

	public class GUIText {
		public string text;
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt (string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt (string key, int value) { ints[key] = value; }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine(message); }
	}

	public static class Application {
		public static int targetFrameRate;
		public static bool quitRequested;
		public static void Quit () { quitRequested = true; }
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		// The key released in this frame; the host sets it for one frame.
		public static KeyCode released;
		public static bool GetKeyUp (KeyCode key) { return key == released; }
	}
}
