using System.Globalization;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The player and Unity's statics are one per process, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play {
	// Starts the scene as the game does: the player building scenes from Program's scene table.
	public static string Start(string scene) {
		Player.BuildScene = Program.BuildScene;
		return Player.Start(scene);
	}

	// Clicks the middle of the button that the screen shows with this label.
	public static string Click(string screen, string label) {
		Match button = Regex.Match(screen, @"Button \(([-\d.]+), ([-\d.]+), ([-\d.]+), ([-\d.]+)\) " + Regex.Escape(label) + "\r?\n");
		Assert.True(button.Success, "no button " + label + " in\n" + screen);
		float x = Number(button, 1) + Number(button, 3) / 2, y = Number(button, 2) + Number(button, 4) / 2;
		return Player.Command("click " + x.ToString(CultureInfo.InvariantCulture) + " " + y.ToString(CultureInfo.InvariantCulture));
	}

	static float Number(Match match, int group) {
		return float.Parse(match.Groups[group].Value, CultureInfo.InvariantCulture);
	}
}
