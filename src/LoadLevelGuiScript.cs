/*
 * Unlocks level 1 in PlayerPrefs at start. OnGUI lists a centred button for each level from 1 to
 * 99 whose unlockedlevelN key is 1, and a click loads scene levelN.
 */
using UnityEngine;

public class LoadLevelGuiScript : MonoBehaviour
	{
	public GUISkin customSkin1=null;
	public GUISkin customSkin2=null;

	
	void Start()
		{
		//define which levels are displayed => "unlocked"
		PlayerPrefs.SetInt ("unlockedlevel1",1);
		}

	
	void OnGUI()
		{
		
		GUI.skin=customSkin2;	
		GUILayout.BeginArea (new Rect(Screen.width/2-100,Screen.height/2-100,200,200));
		GUILayout.FlexibleSpace();
		for (int x=1; x < 100; x++)
			{

			// Unset keys default to 0, so a locked level gets no button.
			if (PlayerPrefs.GetInt ("unlockedlevel" + x, 0) == 1)
			if (GUILayout.Button ("Level " + x)) 
				LoadLevel (x);

			}
		GUILayout.FlexibleSpace();
		GUILayout.EndArea ();
		
		}
	
	void LoadLevel(int levelNumber)
		{
		Application.LoadLevel ("level"+levelNumber);
		}
	
	}
