/*
 * Stand-in for Unity's immediate-mode GUI (not a renderer): each control is written down as a line
 * of the text screen, and the frame's click goes to the first button whose rect holds it. GUILayout
 * stacks its controls top down inside areas and scroll views.
 */
using System.Collections.Generic;

namespace UnityEngine {

	public static class GUI {
		class Group {
			public float x, y, width, cursor;
		}

		public static GUISkin skin;
		internal static List<string> drawn = new List<string>();
		internal static Vector2? click;
		static Stack<Group> groups = new Stack<Group>();

		internal static void Begin() {
			drawn = new List<string>();
			groups.Clear();
		}

		static Rect Place(Rect rect) {
			if (groups.Count > 0) {
				rect.x += groups.Peek().x;
				rect.y += groups.Peek().y;
			}
			return rect;
		}

		internal static bool Draw(string control, Rect rect, string content) {
			drawn.Add(control + " " + rect + " " + (content ?? "").Replace("\n", "\\n"));
			if (control != "Button" || click == null || !rect.Contains(click.Value))
				return false;
			click = null;
			return true;
		}

		public static void Box(Rect position, string text) {
			Draw("Box", Place(position), text);
		}

		public static void Label(Rect position, string text) {
			Draw("Label", Place(position), text);
		}

		public static bool Button(Rect position, string text) {
			return Draw("Button", Place(position), text);
		}

		public static bool Button(Rect position, Texture image) {
			return Draw("Button", Place(position), "[texture " + (image == null ? "none" : image.name) + "]");
		}

		/// <summary>
		/// Gives the scroll position back unchanged and ignores viewRect, so nothing here scrolls,
		/// unlike Unity, where dragging or the scrollbars change the returned position.
		/// </summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) {
			Push(new Rect(position.x - scrollPosition.x, position.y - scrollPosition.y, position.width, position.height));
			return scrollPosition;
		}

		public static void EndScrollView() {
			Pop();
		}

		internal static void Push(Rect rect) {
			rect = Place(rect);
			groups.Push(new Group { x = rect.x, y = rect.y, width = rect.width });
		}

		internal static void Pop() {
			groups.Pop();
		}

		// The next GUILayout control's rect: below the one before it, in the innermost group.
		internal static Rect Stack(float width, float height) {
			Group group = groups.Count > 0 ? groups.Peek() : new Group { width = Screen.width };
			Rect rect = new Rect(group.x, group.y + group.cursor, width < 0 ? group.width : width, height);
			group.cursor += height;
			return rect;
		}
	}

	public sealed class GUILayoutOption {
		internal bool height;
		internal float value;
	}

	public static class GUILayout {
		public static void BeginArea(Rect screenRect) {
			GUI.Push(screenRect);
		}

		public static void EndArea() {
			GUI.Pop();
		}

		/// <summary>
		/// Adds nothing, so the controls after it are not pushed apart, unlike Unity, where this
		/// space takes up the free room in the layout.
		/// </summary>
		public static void FlexibleSpace() {
		}

		public static bool Button(string text, params GUILayoutOption[] options) {
			float width = -1, height = 20;
			foreach (GUILayoutOption option in options)
				if (option.height)
					height = option.value;
				else
					width = option.value;
			return GUI.Draw("Button", GUI.Stack(width, height), text);
		}

		public static GUILayoutOption Height(float height) {
			return new GUILayoutOption { height = true, value = height };
		}

		public static GUILayoutOption Width(float width) {
			return new GUILayoutOption { value = width };
		}
	}
}
