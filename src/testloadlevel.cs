/*
 * Lists each unlocked level as a button in a scrolling column and loads that level's scene when
 * pressed, while Escape goes back to the main menu. Start always unlocks level 1, so at least one
 * button shows.
 */
using UnityEngine;

[System.Serializable]
public class testloadlevel : MonoBehaviour
{
	public int i;
	public Vector2 scrollPosition;
	public GUISkin customSkin;

	public virtual void Start()
	{
		// Mark Level1 as unlocked
		PlayerPrefs.SetInt("unlockedLevel1", 1);
		scrollPosition = Vector2.zero;
	}
	
	public virtual void Update() 
	{
		// Debug Point - Return to Main Menu
		if(Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel("Main Menu");
	}

	public virtual void OnGUI()
	{
		GUI.skin = customSkin;
		GUILayout.BeginArea(new Rect(Screen.width*0.3f, Screen.height*0.07f,Screen.width , Screen.height ));
		// The scrolled content is 3.1 screens tall.
		scrollPosition = GUI.BeginScrollView(new Rect(5, 30, Screen.width*0.65f   , Screen.height), scrollPosition, new Rect(0, 0, Screen.width, Screen.height*3.1f));
		GUILayout.FlexibleSpace();
		
		// Covers levels 1 to 47. Because && short-circuits, a locked level never reaches
		// GUILayout.Button and takes no space.
		for(i=1; i<48; i++)
		{
			if(PlayerPrefs.GetInt("unlockedLevel" + i, 0 ) == 1 && GUILayout.Button("Level " + i, GUILayout.Height(Screen.height*0.12f), GUILayout.Width(Screen.width*0.4f)) )
				Application.LoadLevel("Level" + i);
		}
		
		GUILayout.FlexibleSpace();
		GUI.EndScrollView();
		GUILayout.EndArea();
	}
}
