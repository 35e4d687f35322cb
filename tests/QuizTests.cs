/*
 * Tests the quiz scenes, from Main Menu through the question levels Level1 to Level51 and
 * congratulations, by clicking buttons parsed from the screen text. An answer shows CORRECT ANSWER
 * !! with a Next Level button or WRONG ANSWER !! with Try Again, and menu buttons and the Escape
 * key lead to the other scenes or to the rate-or-quit box.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class QuizTests {
	[Fact]
	public void MainMenuShowsItsButtonsAndTheBanner() {
		string screen = Play.Start("Main Menu");
		foreach (string button in new[] { "NEW GAME", "LOAD GAME", "INSTRUCTIONS", "QUIT GAME", "[texture sound]" })
			Assert.Contains(button + "\n", screen);
		Assert.Contains("Banner ad shown: unit ca-app-pub-0000000000000000/0000000000, size smart banner, position Top", screen);
	}

	[Fact]
	public void NewGameLoadsLevel1WithItsLabelForTwoSeconds() {
		string screen = Play.Click(Play.Start("Main Menu"), "NEW GAME");
		Assert.Contains("Scene loaded: Level1", screen);
		// The closing bracket of the button's rectangle anchors the BUDAPEST label; the level's
		// label shows for 1.9 seconds and is gone by 2.
		Assert.Contains(") BUDAPEST\n", screen);
		Assert.Contains("GUIText LEVEL 1\n", screen);
		Assert.Contains("GUIText LEVEL 1\n", Player.Command("wait 1.9"));
		Assert.DoesNotContain("GUIText", Player.Command("wait 0.1"));
	}

	// Each level: every wrong answer's Try Again reloads it, and the right one's Next Level goes on,
	// from Level1 through congratulations back to the main menu.
	[Fact]
	public void EveryLevelLeadsOnFromItsRightAnswerAndBackFromAWrongOne() {
		string screen = Play.Click(Play.Start("Main Menu"), "NEW GAME");
		for (int level = 1; level <= 51; level++) {
			string right = null;
			// Every button on the screen that NEW GAME or Next Level reached is tried on a freshly
			// started copy of the level, so each must bring one of the two answers, and
			// Assert.Null allows only one right answer per level.
			foreach (Match answer in Regex.Matches(screen, @"Button \([^)]*\) (.+)\n")) {
				string answered = Play.Click(Play.Start("Level" + level), answer.Groups[1].Value);
				if (answered.Contains("CORRECT ANSWER !!")) {
					Assert.Null(right);
					right = answer.Groups[1].Value;
				} else {
					Assert.Contains("WRONG ANSWER !!", answered);
					Assert.Contains("Scene loaded: Level" + level + "\n", Play.Click(answered, "Try Again"));
				}
			}
			Assert.NotNull(right);
			// The right answer's Next Level leads to the next level, and from Level51 to
			// congratulations, which goes on to Main Menu within 2 seconds.
			screen = Play.Click(Play.Click(Play.Start("Level" + level), right), "Next Level");
			Assert.Contains("Scene loaded: " + (level < 51 ? "Level" + (level + 1) : "congratulations") + "\n", screen);
		}
		Assert.Contains("Scene loaded: Main Menu", Player.Command("wait 2"));
	}

	[Fact]
	public void TheFirstAnswerGivenStays() {
		// After a first answer, clicking the other one changes nothing shown.
		string wrongFirst = Play.Click(Play.Click(Play.Start("Level1"), "HEVES"), "BUDAPEST");
		Assert.Contains("WRONG ANSWER !!", wrongFirst);
		Assert.DoesNotContain("CORRECT", wrongFirst);
		string rightFirst = Play.Click(Play.Click(Play.Start("Level1"), "BUDAPEST"), "HEVES");
		Assert.Contains("CORRECT ANSWER !!", rightFirst);
		Assert.DoesNotContain("WRONG", rightFirst);
	}

	[Fact]
	public void LoadGameListsLevel1AndEscapeGoesBack() {
		string levels = Play.Click(Play.Start("Main Menu"), "LOAD GAME");
		Assert.Contains("Scene loaded: LoadLevel", levels);
		Assert.DoesNotContain("Level 2", levels);
		Assert.Contains("Scene loaded: Level1\n", Play.Click(levels, "Level 1"));
		Play.Click(Play.Start("Main Menu"), "LOAD GAME");
		Assert.Contains("Scene loaded: Main Menu", Player.Command("key Escape"));
	}

	[Fact]
	public void InstructionsLoadAndEscapeGoesBack() {
		Assert.Contains("Scene loaded: instructions", Play.Click(Play.Start("Main Menu"), "INSTRUCTIONS"));
		Assert.Contains("Scene loaded: Main Menu", Player.Command("key Escape"));
	}

	[Fact]
	public void QuitOpensTheRateOrQuitBox() {
		string box = Play.Click(Play.Start("Main Menu"), "QUIT GAME");
		Assert.Contains("How was your BRAINY ATLAS experience?", box);
		// Rate It!! (540, 831, 270, 288) lies partly under NEW GAME, drawn first: click its left edge.
		Assert.Contains("Application.OpenURL: market://details?id=YOUR_APP_ID", Player.Command("click 560 1000"));
		// Opening the store link leaves the application running.
		Assert.False(Player.quit);
		Assert.Contains("Application.Quit", Play.Click(box, "Quit Game"));
		Assert.True(Player.quit);
		Play.Start("Main Menu");
		// Escape on the main menu opens the same box.
		Assert.Contains("How was your BRAINY ATLAS experience?", Player.Command("key Escape"));
	}

	[Fact]
	public void SoundButtonFlipsItsTextureAndTheMute() {
		string muted = Play.Click(Play.Start("Main Menu"), "[texture sound]");
		Assert.Contains("[texture mute]\n", muted);
		Assert.Contains("AudioSource mute True", Player.Command("show"));
		Play.Click(muted, "[texture mute]");
		Assert.Contains("AudioSource mute False", Player.Command("show"));
	}

	[Fact]
	public void Ques1PlaysTheOtherLevel1Question() {
		string answered = Play.Click(Play.Start("Ques1"), "WASHINGTON");
		Assert.Contains("CORRECT ANSWER !!", answered);
		Assert.Contains("Scene loaded: Level2", Play.Click(answered, "Next Level"));
	}
}
