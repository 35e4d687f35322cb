/*
 * Shows the current level's name for two seconds when the scene starts. Start compares the loaded
 * scene name against Level1 through Level51 and, on a match, starts ShowMessage with an uppercase
 * label. ShowMessage writes the label into the attached GUIText, enables it, waits, then disables
 * it. Nothing else is shared, and Start runs once per scene load, so no call order has to be kept.
 */
using UnityEngine;
using System.Collections;

public class Pop_Up : MonoBehaviour {


	void Start()
	{
		// String equality is exact and case-sensitive, so a scene named level1 or Level 1 matches
		// nothing and no text appears.
		if(Application.loadedLevelName == "Level1")
			{
			// The int 2 converts to the float delay, giving two seconds measured in scaled time by
			// WaitForSeconds.
			StartCoroutine(ShowMessage("LEVEL 1", 2));
			}

		// These are separate ifs rather than an else chain, so all 51 comparisons run, but because
		// the names are distinct at most one coroutine starts.
		if(Application.loadedLevelName == "Level2")
		{
			StartCoroutine(ShowMessage("LEVEL 2", 2));
		}
		
		if(Application.loadedLevelName == "Level3")
		{
			StartCoroutine(ShowMessage("LEVEL 3", 2));
		}
		
		if(Application.loadedLevelName == "Level4")
		{
			StartCoroutine(ShowMessage("LEVEL 4", 2));
		}
		
		if(Application.loadedLevelName == "Level5")
		{
			StartCoroutine(ShowMessage("LEVEL 5", 2));
		}
		
		if(Application.loadedLevelName == "Level6")
		{
			StartCoroutine(ShowMessage("LEVEL 6", 2));
		}
		if(Application.loadedLevelName == "Level7")
		{
			StartCoroutine(ShowMessage("LEVEL 7", 2));
		}
		if(Application.loadedLevelName == "Level8")
		{
			StartCoroutine(ShowMessage("LEVEL 8", 2));
		}
		if(Application.loadedLevelName == "Level9")
		{
			StartCoroutine(ShowMessage("LEVEL 9", 2));
		}
		// Whole-string equality keeps Level10 from also matching the Level1 check above, which a
		// prefix test would not.
		if(Application.loadedLevelName == "Level10")
		{
			StartCoroutine(ShowMessage("LEVEL 10", 2));
		}
		
		if(Application.loadedLevelName == "Level11")
		{
			StartCoroutine(ShowMessage("LEVEL 11", 2));
		}
		if(Application.loadedLevelName == "Level12")
		{
			StartCoroutine(ShowMessage("LEVEL 12", 2));
		}
		if(Application.loadedLevelName == "Level13")
		{
			StartCoroutine(ShowMessage("LEVEL 13", 2));
		}
		if(Application.loadedLevelName == "Level14")
		{
			StartCoroutine(ShowMessage("LEVEL 14", 2));
		}
		if(Application.loadedLevelName == "Level15")
		{
			StartCoroutine(ShowMessage("LEVEL 15", 2));
		}
		
		// Each pair hardcodes both the scene name and its label, so renaming a scene or changing
		// its label means editing only that pair.
		if(Application.loadedLevelName == "Level16")
		{
			StartCoroutine(ShowMessage("LEVEL 16", 2));
		}
		if(Application.loadedLevelName == "Level17")
		{
			StartCoroutine(ShowMessage("LEVEL 17", 2));
		}
		if(Application.loadedLevelName == "Level18")
		{
			StartCoroutine(ShowMessage("LEVEL 18", 2));
		}
		if(Application.loadedLevelName == "Level19")
		{
			StartCoroutine(ShowMessage("LEVEL 19", 2));
		}
		if(Application.loadedLevelName == "Level20")
		{
			StartCoroutine(ShowMessage("LEVEL 20", 2));
		}
		
		if(Application.loadedLevelName == "Level21")
		{
			StartCoroutine(ShowMessage("LEVEL 21", 2));
		}
		if(Application.loadedLevelName == "Level22")
		{
			StartCoroutine(ShowMessage("LEVEL 22", 2));
		}
		if(Application.loadedLevelName == "Level23")
		{
			StartCoroutine(ShowMessage("LEVEL 23", 2));
		}
		if(Application.loadedLevelName == "Level24")
		{
			StartCoroutine(ShowMessage("LEVEL 24", 2));
		}
		if(Application.loadedLevelName == "Level25")
		{
			StartCoroutine(ShowMessage("LEVEL 25", 2));
		}
		
		// The label is never derived from the scene name; both strings are typed out, as when
		// Level26 maps to LEVEL 26.
		if(Application.loadedLevelName == "Level26")
		{
			StartCoroutine(ShowMessage("LEVEL 26", 2));
		}
		if(Application.loadedLevelName == "Level27")
		{
			StartCoroutine(ShowMessage("LEVEL 27", 2));
		}
		if(Application.loadedLevelName == "Level28")
		{
			StartCoroutine(ShowMessage("LEVEL 28", 2));
		}
		if(Application.loadedLevelName == "Level29")
		{
			StartCoroutine(ShowMessage("LEVEL 29", 2));
		}
		if(Application.loadedLevelName == "Level30")
		{
			StartCoroutine(ShowMessage("LEVEL 30", 2));
		}
		
		if(Application.loadedLevelName == "Level31")
		{
			StartCoroutine(ShowMessage("LEVEL 31", 2));
		}
		if(Application.loadedLevelName == "Level32")
		{
			StartCoroutine(ShowMessage("LEVEL 32", 2));
		}
		if(Application.loadedLevelName == "Level33")
		{
			StartCoroutine(ShowMessage("LEVEL 33", 2));
		}
		if(Application.loadedLevelName == "Level34")
		{
			StartCoroutine(ShowMessage("LEVEL 34", 2));
		}
		if(Application.loadedLevelName == "Level35")
		{
			StartCoroutine(ShowMessage("LEVEL 35", 2));
		}
		
		if(Application.loadedLevelName == "Level36")
		{
			StartCoroutine(ShowMessage("LEVEL 36", 2));
		}
		if(Application.loadedLevelName == "Level37")
		{
			StartCoroutine(ShowMessage("LEVEL 37", 2));
		}
		if(Application.loadedLevelName == "Level38")
		{
			StartCoroutine(ShowMessage("LEVEL 38", 2));
		}
		if(Application.loadedLevelName == "Level39")
		{
			StartCoroutine(ShowMessage("LEVEL 39", 2));
		}
		if(Application.loadedLevelName == "Level40")
		{
			StartCoroutine(ShowMessage("LEVEL 40", 2));
		}

		// Every branch passes the same delay, so each level name stays up for the same time.
		if(Application.loadedLevelName == "Level41")
		{
			StartCoroutine(ShowMessage("LEVEL 41", 2));
		}
		if(Application.loadedLevelName == "Level42")
		{
			StartCoroutine(ShowMessage("LEVEL 42", 2));
		}
		if(Application.loadedLevelName == "Level43")
		{
			StartCoroutine(ShowMessage("LEVEL 43", 2));
		}
		if(Application.loadedLevelName == "Level44")
		{
			StartCoroutine(ShowMessage("LEVEL 44", 2));
		}
		if(Application.loadedLevelName == "Level45")
		{
			StartCoroutine(ShowMessage("LEVEL 45", 2));
		}
		
		if(Application.loadedLevelName == "Level46")
		{
			StartCoroutine(ShowMessage("LEVEL 46", 2));
		}
		if(Application.loadedLevelName == "Level47")
		{
			StartCoroutine(ShowMessage("LEVEL 47", 2));
		}
		if(Application.loadedLevelName == "Level48")
		{
			StartCoroutine(ShowMessage("LEVEL 48", 2));
		}
		if(Application.loadedLevelName == "Level49")
		{
			StartCoroutine(ShowMessage("LEVEL 49", 2));
		}
		if(Application.loadedLevelName == "Level50")
		{
			StartCoroutine(ShowMessage("LEVEL 50", 2));
		}
		
		if(Application.loadedLevelName == "Level51")
		{
			// A scene outside Level1 to Level51, such as a menu, starts no coroutine and leaves
			// the GUIText's text and enabled state as set in the scene.
			StartCoroutine(ShowMessage("LEVEL 51", 2));
		}
	}

	
	/// <summary>
	/// Runs as a coroutine: the part before the yield runs at once inside StartCoroutine, and the
	/// rest resumes after the delay to hide the text.
	/// </summary>
	IEnumerator ShowMessage(string popUpMessage, float delay)
{
	guiText.text = popUpMessage;
	guiText.enabled=(true);
	yield return new WaitForSeconds(delay);
	// If the object is deactivated during the wait, Unity stops the coroutine and this hide never
	// runs.
	guiText.enabled=(false);
}		
}
