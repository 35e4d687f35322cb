/*
 * The host example: the scene table that the player builds each scene from, since the scene files
 * are not in the project, and the start of the game. Art and sounds are named blank placeholders.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Program {

	public static void Main(string[] args) {
		Player.BuildScene = BuildScene;
		Player.Run(Console.In, Console.Out, args.Length > 0 ? string.Join(" ", args) : "Main Menu");
	}

	public static bool BuildScene(string name) {
		Match level = Regex.Match(name, "^Level([1-9][0-9]?)$");
		if (name == "Main Menu")
			MainMenu();
		else if (level.Success && int.Parse(level.Groups[1].Value) <= 51) {
			Carrying("Q" + level.Groups[1].Value, typeof(Program).Assembly.GetType("Q" + level.Groups[1].Value));
			Carrying("Pop_Up", typeof(GUIText), typeof(Pop_Up));
		} else if (name == "LoadLevel")
			Carrying("testloadlevel", typeof(testloadlevel));
		else if (name == "instructions")
			Carrying("instructions", typeof(instructions));
		else if (name == "congratulations")
			Carrying("Timer", typeof(Timer));
		else {
			Type script = typeof(Program).Assembly.GetType(name);
			if (script == null || !script.IsSubclassOf(typeof(MonoBehaviour)))
				return false;
			Carrying(name, typeof(AudioSource), typeof(GUIText), script);
		}
		return true;
	}

	static void MainMenu() {
		Carrying("Main Camera", typeof(Camera)).tag = "MainCamera";
		Menu_Main menu = Carrying("Menu_Main", typeof(AudioSource), typeof(Menu_Main)).GetComponent<Menu_Main>();
		menu.sound_texture = Placeholder<Texture2D>("sound");
		menu.mute_texture = Placeholder<Texture2D>("mute");
		new_main_menu touchMenu = Carrying("new_main_menu", typeof(new_main_menu)).GetComponent<new_main_menu>();
		touchMenu.guiStart = TouchButton("Start", 1500);
		touchMenu.guiLoad = TouchButton("Load", 1300);
		touchMenu.guiInstruction = TouchButton("Instruction", 1100);
		touchMenu.guiQuit = TouchButton("Quit", 900);
		Carrying("anayname", typeof(anayname));
	}

	// A GUITexture in the column left of Menu_Main's buttons, its bottom edge at screen point y.
	static GUITexture TouchButton(string name, float y) {
		GUITexture texture = Carrying(name, typeof(GUITexture)).GetComponent<GUITexture>();
		texture.pixelInset = new Rect(150, y, 300, 150);
		return texture;
	}

	static GameObject Carrying(string name, params Type[] components) {
		GameObject gameObject = new GameObject(name);
		foreach (Type component in components)
			gameObject.AddComponent(component);
		return gameObject;
	}

	static T Placeholder<T>(string name) where T : UnityEngine.Object, new() {
		T placeholder = new T();
		placeholder.name = name;
		return placeholder;
	}
}
