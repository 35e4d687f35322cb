/*
 * Stand-in for Unity's player (not the engine, not a renderer): plays the scenes that the host's
 * scene table builds, frame by frame in Unity's order, takes its input as text commands and prints
 * the log and what the screen shows as text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine {

	public static class Player {
		class Routine {
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double resumeAt;
			public int resumeFrame;
		}

		// Builds the named scene and answers true, or answers false for a name it does not know.
		public static Func<string, bool> BuildScene;
		public static bool quit;
		internal static string pendingLevel;
		internal static List<GameObject> objects = new List<GameObject>();
		static List<Object> doomed = new List<Object>();
		static List<Routine> routines = new List<Routine>();
		static List<string> log = new List<string>();
		static List<string> screen = new List<string>();
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static bool loading;
		static double time;
		static int frame;

		// Starts afresh at the named scene, plays its first frame and answers what it printed.
		public static string Start(string scene) {
			objects.Clear();
			doomed.Clear();
			routines.Clear();
			log.Clear();
			// Saved values are wiped at each start, whereas Unity's PlayerPrefs keep them between
			// runs.
			PlayerPrefs.ints.Clear();
			Physics2D.ignored.Clear();
			Physics2D.touching.Clear();
			Random.generator = new System.Random(1);
			Time.timeScale = 1;
			Input.acceleration = new Vector3();
			quit = false;
			time = 0;
			frame = 0;
			Load(scene);
			Play(1);
			return Output();
		}

		public static void Run(TextReader input, TextWriter output, string scene) {
			output.Write(Start(scene));
			string line;
			while (!quit && (line = input.ReadLine()) != null)
				output.Write(Command(line));
		}

		// Carries out one command line and answers what happened since the last, then the screen.
		public static string Command(string line) {
			string[] words = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return "";
			try {
				switch (words[0]) {
				case "click":
					GUI.click = new Vector2(Number(words[1]), Number(words[2]));
					Play(2);
					break;
				case "touch":
					Input.touches = new Touch[] { new Touch { position = new Vector2(Number(words[1]), Number(words[2])) } };
					Play(2);
					break;
				case "key":
					Input.keyDown = (KeyCode)Enum.Parse(typeof(KeyCode), words[1], true);
					Play(2);
					break;
				case "tilt":
					Input.acceleration = new Vector3(Number(words[1]), 0, 0);
					break;
				case "wait":
					Play((int)Math.Round(Number(words[1]) / 0.02f));
					break;
				case "show":
					Show();
					break;
				default:
					Log("Unknown command: " + line + " (click X Y, touch X Y, key NAME, tilt X, wait S, show)");
					break;
				}
			} catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException) {
				Log("Bad command: " + line);
			}
			return Output();
		}

		static float Number(string text) {
			return float.Parse(text, CultureInfo.InvariantCulture);
		}

		static void Play(int frames) {
			for (int i = 0; i < frames && !quit; i++) {
				Frame();
				GUI.click = null;
				Input.touches = new Touch[0];
				Input.keyDown = KeyCode.None;
			}
		}

		static void Frame() {
			foreach (MonoBehaviour behaviour in Behaviours())
				if (!behaviour.started && Live(behaviour)) {
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			// Exactly one FixedUpdate and one physics step run per frame, whereas Unity runs as
			// many as the elapsed time calls for, which can be none or several.
			if (Time.timeScale > 0) {
				Broadcast("FixedUpdate");
				Physics2D.Step(objects.FindAll(o => o.activeSelf));
			}
			Broadcast("Update");
			foreach (Routine routine in routines.ToArray())
				if (routine.owner.gameObject.destroyed)
					routines.Remove(routine);
				else if (frame >= routine.resumeFrame && time + 1e-6 >= routine.resumeAt)
					Resume(routine);
			GUI.Begin();
			// OnGUI is called once per frame, while Unity calls it for several events each frame,
			// such as layout, repaint and each input event.
			Broadcast("OnGUI");
			screen = GUI.drawn;
			// Destroyed objects and components just drop out, with no OnDestroy or OnDisable
			// message, unlike Unity, which sends these.
			foreach (Object obj in doomed) {
				GameObject gameObject = obj as GameObject;
				if (gameObject != null) {
					gameObject.destroyed = true;
					objects.Remove(gameObject);
				} else
					((Component)obj).gameObject.components.Remove((Component)obj);
			}
			doomed.Clear();
			if (pendingLevel != null)
				Load(pendingLevel);
			time += Time.deltaTime;
			frame++;
		}

		static List<MonoBehaviour> Behaviours() {
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToArray())
				foreach (Component component in o.components)
					if (component is MonoBehaviour)
						behaviours.Add((MonoBehaviour)component);
			return behaviours;
		}

		static bool Live(MonoBehaviour behaviour) {
			return behaviour.enabled && behaviour.gameObject.activeSelf && !behaviour.gameObject.destroyed;
		}

		static void Broadcast(string message) {
			foreach (MonoBehaviour behaviour in Behaviours())
				if (Live(behaviour))
					Call(behaviour, message);
		}

		// Messages are found by name, public or private, as Unity finds them.
		static MethodInfo Method(Type type, string name) {
			string key = type.FullName + "." + name;
			if (!methods.ContainsKey(key)) {
				MethodInfo found = null;
				for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.Name == name && m.GetParameters().Length <= 1)
							found = m;
				methods[key] = found;
			}
			return methods[key];
		}

		internal static bool Call(MonoBehaviour behaviour, string message, params object[] args) {
			MethodInfo method = Method(behaviour.GetType(), message);
			if (method == null)
				return false;
			try {
				method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new object[] { args.Length > 0 ? args[0] : null });
			} catch (TargetInvocationException e) {
				Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (" + behaviour.GetType().Name + "." + message + ")");
			}
			return true;
		}

		internal static void SendMessage(GameObject target, string message, object[] args) {
			bool received = false;
			foreach (Component component in target.components.ToArray())
				if (component is MonoBehaviour && Call((MonoBehaviour)component, message, args))
					received = true;
			if (!received)
				Log("Error: SendMessage " + message + " has no receiver!");
		}

		internal static void Awake(Component component) {
			MonoBehaviour behaviour = component as MonoBehaviour;
			// Awake runs even when the object is inactive, whereas Unity holds it back until the
			// object is first activated.
			if (behaviour != null && !loading && !behaviour.awoken) {
				behaviour.awoken = true;
				Call(behaviour, "Awake");
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps) {
			Routine routine = new Routine { owner = owner, steps = steps };
			routines.Add(routine);
			Resume(routine);
		}

		static void Resume(Routine routine) {
			bool more;
			try {
				more = routine.steps.MoveNext();
			} catch (Exception e) {
				Log(e.GetType().Name + ": " + e.Message + " (" + routine.owner.GetType().Name + " coroutine)");
				more = false;
			}
			if (!more) {
				routines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.resumeAt = wait == null ? 0 : time + wait.seconds;
			routine.resumeFrame = frame + 1;
		}

		internal static void Destroy(Object obj) {
			if (obj != null && !doomed.Contains(obj))
				doomed.Add(obj);
		}

		// All objects go, the scene table builds the new scene and each behaviour wakes; a name not
		// in the table leaves the scene as it was.
		static void Load(string name) {
			pendingLevel = null;
			List<GameObject> old = objects;
			objects = new List<GameObject>();
			loading = true;
			bool built;
			try {
				built = BuildScene != null && BuildScene(name);
			} finally {
				loading = false;
			}
			if (!built) {
				objects = old;
				Log("Error: Level '" + name + "' couldn't be loaded because it is not in the scene table");
				return;
			}
			foreach (GameObject o in old)
				o.destroyed = true;
			routines.Clear();
			Application.loadedLevelName = name;
			Log("Scene loaded: " + name);
			foreach (GameObject o in objects.ToArray())
				foreach (Component component in o.components.ToArray())
					Awake(component);
		}

		internal static void Log(string line) {
			log.Add(line);
		}

		static string Output() {
			StringBuilder text = new StringBuilder();
			foreach (string line in log)
				text.AppendLine(line);
			log.Clear();
			text.AppendLine("--- screen ---");
			foreach (string line in screen)
				text.AppendLine(line);
			foreach (GameObject o in objects)
				foreach (Component component in o.components)
					if (o.activeSelf && component is GUIText && ((GUIText)component).enabled)
						text.AppendLine("GUIText " + ((GUIText)component).text);
					else if (o.activeSelf && component is GUITexture)
						text.AppendLine("GUITexture " + o.name + " " + ((GUITexture)component).screenRect);
			text.AppendLine("---");
			return text.ToString();
		}

		static void Show() {
			foreach (GameObject o in objects) {
				Rigidbody2D body = o.rigidbody2D;
				Log(o.name + (o.activeSelf ? "" : " (inactive)") + " tag " + o.tag + " layer " + o.layer + " position " + o.transform.position
					+ " scale " + o.transform.localScale + (body == null ? "" : " velocity " + body.velocity + (body.isKinematic ? " kinematic" : "")));
				foreach (Component component in o.components) {
					if (component is AudioSource)
						Log("  AudioSource mute " + ((AudioSource)component).mute);
					if (!(component is MonoBehaviour))
						continue;
					StringBuilder fields = new StringBuilder("  " + component.GetType().Name);
					foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
						if (field.DeclaringType.Assembly != typeof(Player).Assembly)
							fields.Append(" " + field.Name + "=" + Text(field.GetValue(component)));
					Log(fields.ToString());
				}
			}
		}

		static string Text(object value) {
			if (value == null)
				return "null";
			if (value is Component)
				return ((Component)value).gameObject.name;
			if (value is Object)
				return ((Object)value).name;
			if (value is float)
				return Mathf.Text((float)value);
			return value.ToString();
		}
	}
}
