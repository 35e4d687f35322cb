/*
 * Tests the menu scenes: Menu_Script and LoadLevelGuiScript are driven by clicking labelled
 * buttons found in their screen text, and Main Menu by touches at screen points, each checked by
 * the scene load or quit it logs.
 */
using UnityEngine;
using Xunit;

public class MenuTests {
	[Fact]
	public void MenuScriptStartsOrQuits() {
		string menu = Play.Start("Menu_Script");
		Assert.Contains("Scene loaded: Level1\n", Play.Click(menu, "START GAME"));
		Play.Start("Menu_Script");
		// The first screen's text still serves for the button's place after the scene is started
		// again.
		Assert.Contains("Application.Quit", Play.Click(menu, "QUIT GAME"));
		Assert.True(Player.quit);
	}

	[Fact]
	public void LoadLevelGuiScriptListsLevel1AndLoadsTheBrickBreaker() {
		string levels = Play.Start("LoadLevelGuiScript");
		Assert.DoesNotContain("Level 2", levels);
		Assert.Contains("Scene loaded: level1\n", Play.Click(levels, "Level 1"));
		Assert.Contains("TouchLogic", Player.Command("show"));
	}

	// Start, Load, Instruction and Quit stand in a column at x 150 to 450, from screen y 1500 down.
	[Theory]
	[InlineData(1575, "Scene loaded: Level1\n")]
	[InlineData(1375, "Scene loaded: LoadLevel\n")]
	[InlineData(1175, "Scene loaded: instructions\n")]
	[InlineData(975, "Application.Quit\n")]
	public void TouchingAMainMenuTextureFollowsIt(int y, string followed) {
		Play.Start("Main Menu");
		Assert.Contains(followed, Player.Command("touch 300 " + y));
	}

	[Fact]
	public void ATouchOutsideTheTexturesDoesNothing() {
		Play.Start("Main Menu");
		// x 300 is in the column, but y 880 falls under its textures.
		string touched = Player.Command("touch 300 880");
		Assert.DoesNotContain("Scene loaded", touched);
		Assert.DoesNotContain("Application.Quit", touched);
	}
}
