/*
 * Stand-in for Unity's object model (not the engine): objects, game objects, components and
 * behaviours, with the members that the game's scripts and its host call. The player in Player.cs
 * sends them their messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name { get; set; }

		public static void Destroy(Object obj) {
			Player.Destroy(obj);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			// Only a GameObject can be copied here, while Unity also takes a component and then
			// answers the copy's matching component.
			return ((GameObject)original).Copy(position);
		}
	}

	public sealed class GameObject : Object {
		internal List<Component> components = new List<Component>();
		internal bool destroyed;
		public string tag = "Untagged";
		public int layer;
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }

		public GameObject(string name) {
			this.name = name;
			activeSelf = true;
			Player.objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type) {
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.type) == null)
					AddComponent(required.type);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			Player.Awake(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type) {
			return components.Find(type.IsInstanceOfType);
		}

		public void SetActive(bool value) {
			// Only stores the flag, with no OnEnable or OnDisable message, unlike Unity, which
			// sends them.
			activeSelf = value;
		}

		public void SendMessage(string methodName) {
			Player.SendMessage(this, methodName, new object[0]);
		}

		public void SendMessage(string methodName, object value) {
			Player.SendMessage(this, methodName, new object[] { value });
		}

		/// <summary>
		/// A tag that no object uses just gives an empty array here, whereas Unity throws for a tag
		/// not defined in its tag list.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return Player.objects.FindAll(o => o.tag == tag && o.activeSelf && !o.destroyed).ToArray();
		}

		// Instantiate: the components are copied with their field values, and a field that points
		// at the original or one of its components points at the copy's own.
		internal GameObject Copy(Vector3 position) {
			GameObject copy = new GameObject(name + "(Clone)");
			copy.components.Clear();
			copy.tag = tag;
			copy.layer = layer;
			copy.activeSelf = activeSelf;
			Dictionary<object, object> copies = new Dictionary<object, object>();
			copies[this] = copy;
			foreach (Component component in components) {
				Component clone = component.Clone(copy);
				copy.components.Add(clone);
				copies[component] = clone;
			}
			copy.transform = (Transform)copies[transform];
			foreach (Component clone in copy.components)
				for (Type type = clone.GetType(); type != typeof(Object); type = type.BaseType)
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						object value = field.GetValue(clone);
						if (value != null && !field.FieldType.IsValueType && copies.ContainsKey(value))
							field.SetValue(clone, copies[value]);
					}
			copy.transform.position = position;
			foreach (Component clone in copy.components)
				Player.Awake(clone);
			return copy;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody2D rigidbody2D { get { return gameObject.GetComponent<Rigidbody2D>(); } }
		public Collider2D collider2D { get { return gameObject.GetComponent<Collider2D>(); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }

		internal virtual Component Clone(GameObject owner) {
			Component clone = (Component)MemberwiseClone();
			clone.gameObject = owner;
			return clone;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken;
		internal bool started;

		internal override Component Clone(GameObject owner) {
			MonoBehaviour clone = (MonoBehaviour)base.Clone(owner);
			clone.awoken = clone.started = false;
			return clone;
		}

		public void StartCoroutine(IEnumerator routine) {
			Player.StartCoroutine(this, routine);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);

		// Nothing in the game rotates, so the local x axis is the world's.
		public Vector3 right { get { return Vector3.right; } }

		public void Translate(float x, float y, float z) {
			position = position + new Vector3(x, y, z);
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		internal Type type;

		public RequireComponent(Type requiredComponent) {
			type = requiredComponent;
		}
	}

	public sealed class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public class Camera : Behaviour {
		/// <summary>
		/// Answers the first active object's camera, whatever its tag and enabled flag, unlike
		/// Unity, which looks for an enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main {
			get {
				foreach (GameObject o in Player.objects)
					if (o.activeSelf && !o.destroyed && o.GetComponent<Camera>() != null)
						return o.GetComponent<Camera>();
				return null;
			}
		}
	}

	// Art and sounds are blank placeholders that carry only a name.
	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	public class AudioClip : Object {
	}

	public class GUISkin : Object {
	}

	public class AudioSource : Behaviour {
		public bool mute;
		public AudioClip clip;
		public float pitch = 1;

		public void Play() {
			Player.Log("AudioSource.Play: clip " + (clip == null ? "none" : clip.name) + ", pitch " + Mathf.Text(pitch) + (mute ? " (muted)" : ""));
		}
	}

	// Draws nothing here: a hidden one only keeps its flag.
	public class Renderer : Component {
		public bool enabled = true;
	}

	public class GUIText : Behaviour {
		public string text = "";
	}

	public class GUITexture : Behaviour {
		public Rect pixelInset;

		// The inset moved by the position times the screen size, in screen points.
		internal Rect screenRect {
			get { return new Rect(pixelInset.x + transform.position.x * Screen.width, pixelInset.y + transform.position.y * Screen.height, pixelInset.width, pixelInset.height); }
		}

		public bool HitTest(Vector3 screenPosition, Camera camera) {
			return screenRect.Contains(screenPosition);
		}
	}
}
