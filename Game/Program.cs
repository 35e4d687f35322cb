/*
 * The host example: the scene table that the player builds each scene from, since the scene files
 * are not in the project, and the start of the game. Art and sounds are named blank placeholders.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Builds each scene's game objects in code when a scene is asked for by name, and starts the game.
/// Main gives BuildScene to Player, then runs Player on the console streams. The first scene name
/// is the joined arguments, or "Main Menu" when there are none. BuildScene picks a layout by
/// matching the name. The helpers stack on one another: Carrying makes a named object with the
/// listed components, Box adds a position and a sized BoxCollider2D, and PowerUp and TouchButton
/// build on those two. Placeholder gives named blank assets to the fields the scripts expect.
/// </summary>
public static class Program {

	public static void Main(string[] args) {
		Player.BuildScene = BuildScene;
		// Arguments are joined with single spaces, so the two arguments Main and Menu give "Main
		// Menu".
		Player.Run(Console.In, Console.Out, args.Length > 0 ? string.Join(" ", args) : "Main Menu");
	}

	public static bool BuildScene(string name) {
		// The pattern takes one or two digits with no leading zero, so "Level7" matches but
		// "Level07" and "Level0" do not. The match is case-sensitive, so "level1" skips this and
		// builds the brick breaker further down. Numbers above 51 fail the next check and fall
		// through to the last branch.
		Match level = Regex.Match(name, "^Level([1-9][0-9]?)$");
		if (name == "Main Menu")
			MainMenu();
		else if (level.Success && int.Parse(level.Groups[1].Value) <= 51) {
			// The quiz class is looked up by name in this assembly, so "Level3" adds the script
			// Q3.
			Carrying("Q" + level.Groups[1].Value, typeof(Program).Assembly.GetType("Q" + level.Groups[1].Value));
			Carrying("Pop_Up", typeof(GUIText), typeof(Pop_Up));
		} else if (name == "LoadLevel")
			Carrying("testloadlevel", typeof(testloadlevel));
		else if (name == "instructions")
			Carrying("instructions", typeof(instructions));
		else if (name == "congratulations")
			Carrying("Timer", typeof(Timer));
		else if (name == "level1")
			BrickBreaker();
		else {
			// Any other name is tried as a MonoBehaviour class in this assembly. A name that
			// matches no such class returns false.
			Type script = typeof(Program).Assembly.GetType(name);
			if (script == null || !script.IsSubclassOf(typeof(MonoBehaviour)))
				return false;
			Carrying(name, typeof(AudioSource), typeof(GUIText), script);
		}
		return true;
	}

	static void MainMenu() {
		// The MainCamera tag is what Unity's Camera.main looks for.
		Carrying("Main Camera", typeof(Camera)).tag = "MainCamera";
		Menu_Main menu = Carrying("Menu_Main", typeof(AudioSource), typeof(Menu_Main)).GetComponent<Menu_Main>();
		menu.sound_texture = Placeholder<Texture2D>("sound");
		menu.mute_texture = Placeholder<Texture2D>("mute");
		new_main_menu touchMenu = Carrying("new_main_menu", typeof(new_main_menu)).GetComponent<new_main_menu>();
		// The buttons stand 200 pixels apart and each is 150 tall, which leaves 50-pixel gaps
		// between them.
		touchMenu.guiStart = TouchButton("Start", 1500);
		touchMenu.guiLoad = TouchButton("Load", 1300);
		touchMenu.guiInstruction = TouchButton("Instruction", 1100);
		touchMenu.guiQuit = TouchButton("Quit", 900);
		Carrying("anayname", typeof(anayname));
	}

	// The brick breaker: board, ball, GM, a row of bricks, the four power-ups, walls and pause.
	static void BrickBreaker() {
		GameObject gm = Carrying("GM", typeof(GM));
		gm.tag = "GM";
		gm.GetComponent<GM>().lives = 3;

		GameObject board = Box("slider2", 0, -7, 3.5f, 0.3f, typeof(AudioSource), typeof(TouchLogic));
		board.tag = "SkateBoard";
		board.transform.localScale = new Vector3(1.5f, 1.8f, 1);
		board.rigidbody2D.gravityScale = 0;
		TouchLogic touchLogic = board.GetComponent<TouchLogic>();
		touchLogic.xMin = -5;
		touchLogic.xMax = 5;
		touchLogic.ySkateBoard = -7;
		touchLogic.powerBall = Placeholder<AudioClip>("powerBall");
		touchLogic.powerUp = Placeholder<AudioClip>("powerUp");
		touchLogic.life = Placeholder<AudioClip>("life");
		touchLogic.bomb = Placeholder<AudioClip>("bomb");

		GameObject ball = Box("Ball", 0, -6.4f, 0.5f, 0.5f, typeof(Rigidbody2D), typeof(AudioSource), typeof(Ball_Movement_1));
		ball.tag = "Ball";
		ball.layer = 13;
		ball.rigidbody2D.isKinematic = true;
		ball.rigidbody2D.gravityScale = 0;
		Ball_Movement_1 movement = ball.GetComponent<Ball_Movement_1>();
		movement.playerObject = board;
		movement.GM = gm;
		// The upper limit matches the ball's start height of -6.4, and the lower limit of -9 lies
		// below the board at -7.
		movement.upperLimit = -6.4f;
		movement.lowerLimit = -9;
		movement.whiteball = Placeholder<AudioClip>("whiteball");

		// Five bricks, named Brick1 to Brick5, sit at x = -6, -3, 0, 3 and 6. The middle brick
		// needs two hits and gives 20 points; the others need one hit and give 10.
		for (int i = -2; i <= 2; i++) {
			brick_behaviour brick = Box("Brick" + (i + 3), i * 3, 6, 2.5f, 0.8f, typeof(brick_behaviour)).GetComponent<brick_behaviour>();
			brick.hitsToKill = i == 0 ? 2 : 1;
			brick.points = brick.hitsToKill * 10;
		}

		PowerUp("PowerUp", -4.4f, typeof(powerUps)).GetComponent<powerUps>().skateBoard = board;
		PowerUp("Bomb", -1.65f, typeof(power_down)).GetComponent<power_down>().skateBoard = board;
		PowerUp("Life", 1.65f, typeof(power_life)).GetComponent<power_life>().GM = gm;
		power_ball powerBalls = PowerUp("PowerBalls", 4.4f, typeof(power_ball)).GetComponent<power_ball>();
		powerBalls.slider = board;
		powerBalls.gm = gm;
		// The extra ball waits at y = -20, out of play, until the power_ball script that holds it
		// uses it.
		GameObject extraBall = Box("extraBall", 0, -20, 0.4f, 0.4f, typeof(Rigidbody2D), typeof(AudioSource), typeof(extra_ball));
		extraBall.rigidbody2D.gravityScale = 0;
		extra_ball extra = extraBall.GetComponent<extra_ball>();
		extra.playerObject = board;
		extra.GM = gm;
		extra.upperLimit = -6.4f;
		extra.lowerLimit = -9;
		extra.redball = Placeholder<AudioClip>("redball");
		powerBalls.extraBall = extraBall;

		// The walls close the left, right and top sides. There is no bottom wall, so a ball can
		// fall past the board.
		Box("LeftWall", -9.5f, 0, 1, 30);
		Box("RightWall", 9.5f, 0, 1, 30);
		Box("TopWall", 0, 10.5f, 20, 1);

		pauseGame pause = Carrying("pauseGame", typeof(GUIText), typeof(AudioSource), typeof(pauseGame)).GetComponent<pauseGame>();
		pause.guiText.enabled = false;
		pause.Texture1 = Placeholder<Texture2D>("music_off");
		pause.Texture2 = Placeholder<Texture2D>("music_on");
	}

	// A power-up in the row under the bricks: on layer 12, kinematic until the ball hits it.
	static GameObject PowerUp(string name, float x, Type script) {
		GameObject powerUp = Box(name, x, 2, 1, 1, typeof(Rigidbody2D), typeof(Renderer), script);
		powerUp.layer = 12;
		powerUp.rigidbody2D.isKinematic = true;
		return powerUp;
	}

	static GameObject Box(string name, float x, float y, float width, float height, params Type[] components) {
		GameObject gameObject = Carrying(name, components);
		gameObject.transform.position = new Vector3(x, y, 0);
		// A collider is added only when the object has none, so the size below is set on the one
		// collider it holds.
		if (gameObject.GetComponent<BoxCollider2D>() == null)
			gameObject.AddComponent<BoxCollider2D>();
		gameObject.GetComponent<BoxCollider2D>().size = new Vector2(width, height);
		return gameObject;
	}

	// A GUITexture in the column left of Menu_Main's buttons, its bottom edge at screen point y.
	static GUITexture TouchButton(string name, float y) {
		GUITexture texture = Carrying(name, typeof(GUITexture)).GetComponent<GUITexture>();
		texture.pixelInset = new Rect(150, y, 300, 150);
		return texture;
	}

	static GameObject Carrying(string name, params Type[] components) {
		GameObject gameObject = new GameObject(name);
		// Components are added in the order they are listed.
		foreach (Type component in components)
			gameObject.AddComponent(component);
		return gameObject;
	}

	static T Placeholder<T>(string name) where T : UnityEngine.Object, new() {
		// The new() constraint lets the method create a blank asset directly.
		T placeholder = new T();
		placeholder.name = name;
		return placeholder;
	}
}
