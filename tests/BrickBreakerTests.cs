/*
 * Tests the brick-breaker scene "level1" by starting it with Play.Start, driving it with player
 * commands (tilt, wait, key, touch, click) and reading the text the player returns, mostly object
 * blocks from "show". MoveBoard holds a tilt for a number of 0.02-second frames and then releases
 * it, so later waits leave the board where it stopped.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class BrickBreakerTests {
	// The show line of the named object, and its scripts' lines below it.
	static string Shown(string name) {
		// The space after the name keeps names that only begin with it from matching, and the
		// indented lines after it are taken too; an absent object gives "", which tests use to
		// show it is gone.
		Match shown = Regex.Match(Player.Command("show"), "^" + Regex.Escape(name) + " .*\n(  .*\n)*", RegexOptions.Multiline);
		return shown.Success ? shown.Value : "";
	}

	// Moves the board by tilt 0.5 for some frames: 0.55 a frame, to the left where frames < 0.
	static void MoveBoard(int frames) {
		Player.Command("tilt " + (frames < 0 ? "-0.5" : "0.5"));
		// Two frames, for example, give "wait 0.04", the stub's deltaTime at timeScale 1.
		Player.Command("wait " + System.Math.Abs(frames) * 0.02f);
		Player.Command("tilt 0");
	}

	[Fact]
	public void BallRidesTheBoardUntilSpaceThenBricksGoAfterTheirHits() {
		Play.Start("level1");
		MoveBoard(2);
		Assert.Contains("position (1.1, -6.4, 0) scale (1, 1, 1) velocity (0, 0) kinematic", Shown("Ball"));
		MoveBoard(-2);
		Player.Command("key Space");
		Player.Command("wait 1.5");
		// 1.5 seconds after launch the ball is falling back and Brick3 still stands with no
		// points; 2.5 seconds later it is gone and 20 points count.
		Assert.Contains("velocity (0, -10)", Shown("Ball"));
		Assert.Contains("hitsToKill=2", Shown("Brick3"));
		Assert.Contains("points=0", Shown("GM"));
		Player.Command("wait 2.5");
		Assert.Equal("", Shown("Brick3"));
		Assert.Contains("points=20", Shown("GM"));
	}

	[Fact]
	public void ATouchInTheCentreSquareLaunchesTheBall() {
		Play.Start("level1");
		Player.Command("touch 100 100");
		Assert.Contains("kinematic", Shown("Ball"));
		// 540, 960 is the middle of the stub's 1080 by 1920 screen.
		Player.Command("touch 540 960");
		Assert.Contains("velocity (0, 10)\n", Shown("Ball"));
	}

	[Fact]
	public void TiltMovesTheBoardBetweenXMinAndXMax() {
		Play.Start("level1");
		Player.Command("tilt 1");
		// A full second of tilt carries the board to each limit, x 5 and then x -5.
		Player.Command("wait 1");
		Assert.StartsWith("slider2 tag SkateBoard layer 0 position (5, -7, 0)", Shown("slider2"));
		Player.Command("tilt -1");
		Player.Command("wait 1");
		Assert.StartsWith("slider2 tag SkateBoard layer 0 position (-5, -7, 0)", Shown("slider2"));
	}

	// The ball comes back at x 0; the board, moved right, takes it in a band of its left half.
	[Theory]
	[InlineData(1, "velocity (-0.99, 12)")]
	[InlineData(4, "velocity (-17.6, 9)")]
	public void TheBallComesBackWithItsBandsSpeedAndPush(int boardFrames, string velocity) {
		Play.Start("level1");
		Player.Command("key Space");
		MoveBoard(boardFrames);
		// The 2.4-second wait logs the ball's x against the board, such as eng:-0.55 for one frame
		// and eng:-2.2 for four; two more frames let the new velocity show.
		Assert.Contains("eng:-" + (boardFrames * 0.55f).ToString(System.Globalization.CultureInfo.InvariantCulture), Player.Command("wait 2.4"));
		Player.Command("wait 0.04");
		Assert.Contains(velocity, Shown("Ball"));
	}

	[Fact]
	public void ALostBallGoesBackOnTheBoardCostsALifeAndRelaunches() {
		Play.Start("level1");
		Player.Command("key Space");
		// Ten frames would reach 5.5 but stop at the limit x 5, so the ball misses the board and
		// is put back on it there.
		MoveBoard(10);
		Player.Command("wait 3");
		Assert.Contains("position (5, -6.4, 0)", Shown("Ball"));
		Assert.Contains("kinematic", Shown("Ball"));
		Assert.Contains("lives=2", Shown("GM"));
		Player.Command("key Space");
		Player.Command("wait 0.3");
		Assert.Contains("velocity (0, 10)\n", Shown("Ball"));
		Assert.Contains("lives=2", Shown("GM"));
	}

	// The board goes under the power-up, the ball hits it and the board catches it as it falls; the
	// board's size comes back when the power-up's timer runs out.
	[Theory]
	[InlineData("PowerUp", -8, "clip powerUp", "slider2", "scale (2, 1.8, 0)", "scale (1.5, 1.8, 0)")]
	[InlineData("Bomb", -3, "clip bomb", "slider2", "scale (0.7, 1.8, 0)", "scale (1.5, 1.8, 0)")]
	[InlineData("Life", 3, "clip life", "GM", "lives=4", "lives=4")]
	[InlineData("PowerBalls", 8, "clip powerBall", "extraBall(Clone)", "extra_ball", "extra_ball")]
	public void EachPowerUpCaughtDoesItsWork(string powerUp, int boardFrames, string sound, string changed, string change, string after) {
		// The board frames put the board under each power-up; 0.8 seconds after launch it is
		// falling freely, and 3 seconds after its clip plays it is gone.
		Play.Start("level1");
		MoveBoard(boardFrames);
		Player.Command("key Space");
		Player.Command("wait 0.8");
		Assert.Contains("velocity (0, -", Shown(powerUp));
		Assert.DoesNotContain("kinematic", Shown(powerUp));
		Assert.Contains(sound, Player.Command("wait 1.5"));
		Assert.Contains(change, Shown(changed));
		Player.Command("wait 3");
		Assert.Equal("", Shown(powerUp));
		Assert.Contains(after, Shown(changed));
	}

	[Fact]
	public void ExtraBallsGoOnceBelowTheirLowerLimit() {
		Play.Start("level1");
		MoveBoard(8);
		Player.Command("key Space");
		Player.Command("wait 2.5");
		// Catching PowerBalls with the board at x 4.4 (eight frames of 0.55) makes three extra
		// balls.
		Assert.Equal(3, Regex.Matches(Player.Command("show"), @"extraBall\(Clone\) ").Count);
		Player.Command("wait 30");
		Assert.DoesNotContain("extraBall(Clone)", Player.Command("show"));
	}

	[Fact]
	public void AMissedPowerUpFallsOutAndGoes() {
		Play.Start("level1");
		MoveBoard(3);
		Player.Command("key Space");
		Player.Command("wait 0.8");
		// Moving back ten frames takes the board away from the falling Life, so it is never
		// caught.
		MoveBoard(-10);
		Assert.DoesNotContain("clip life", Player.Command("wait 3"));
		Assert.Equal("", Shown("Life"));
		Assert.DoesNotContain("lives=4", Shown("GM"));
	}

	[Fact]
	public void PauseStopsTimeUntilResume() {
		string screen = Play.Start("level1");
		Player.Command("key Space");
		screen = Play.Click(screen, "Pause");
		Assert.Contains("GUIText Game Paused", screen);
		string paused = Shown("Ball");
		Player.Command("wait 1");
		Assert.Equal(paused, Shown("Ball"));
		Assert.DoesNotContain("Game Paused", Play.Click(screen, "Resume"));
		Player.Command("wait 0.1");
		Assert.NotEqual(paused, Shown("Ball"));
	}

	[Fact]
	public void TheMusicButtonFlipsItsTextureAndTheMute() {
		string screen = Play.Click(Play.Start("level1"), "[texture music_on]");
		Assert.Contains("[texture music_off]", screen);
		Assert.Contains("AudioSource mute True", Shown("pauseGame"));
	}
}
