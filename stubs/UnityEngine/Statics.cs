/*
 * Stand-in for Unity's static services (not the engine): time, screen, input, application,
 * player preferences in memory, and the debug log. The player in Player.cs feeds the input and
 * prints the log.
 */
using System.Collections.Generic;

namespace UnityEngine {

	public static class Time {
		public static float timeScale = 1;
		/// <summary>
		/// Unity measures each frame's real duration; this stub always gives 0.02 seconds scaled by
		/// timeScale.
		/// </summary>
		public static float deltaTime { get { return 0.02f * timeScale; } }
	}

	public static class Screen {
		public static int width { get { return 1080; } }
		public static int height { get { return 1920; } }
	}

	public enum KeyCode {
		None,
		Space,
		Escape
	}

	public struct Touch {
		public Vector2 position;
	}

	public static class Input {
		internal static Touch[] touches = new Touch[0];
		internal static KeyCode keyDown;
		public static Vector3 acceleration;

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index) {
			return touches[index];
		}

		public static bool GetKeyDown(KeyCode key) {
			return key != KeyCode.None && key == keyDown;
		}
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name) {
			Player.pendingLevel = name;
		}

		public static void Quit() {
			Player.Log("Application.Quit");
			Player.quit = true;
		}

		public static void OpenURL(string url) {
			// Only logs the URL, where Unity opens it.
			Player.Log("Application.OpenURL: " + url);
		}
	}

	public static class PlayerPrefs {
		internal static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue) {
			int value;
			return ints.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Player.Log(message == null ? "Null" : message.ToString());
		}
	}
}
