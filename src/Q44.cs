/*
 * Shows a four-choice quiz question with Unity's immediate-mode GUI: Awake sizes the layout once
 * from the screen, and OnGUI redraws the banner, answer buttons and result dialog on each GUI
 * event. The first answer clicked sets a flag that locks that result in. The dialog then loads
 * Level45 on Next Level, or reloads Level44 on Try Again, which starts every field fresh.
 */
using UnityEngine;

[System.Serializable]
public class Q44 : MonoBehaviour
{
	public float topBannerH, topBannerW, buttonSizeH, buttonSizeW, buttonPos1, buttonPos2, buttonPos3, buttonPos4, bottomBannerH, bottomBannerW, bottomBannerPos;
	public string exampleVar1;
	public GUISkin customSkin1, customSkin2, customSkin3;
	public bool wrongAnswer = false;
	public bool rightAnswer = false;
	public bool wrongflag = false;
	public bool rightflag = false;


	public virtual void  Awake()
	{
		topBannerH = (Screen.height) / 3.5f;
		topBannerW = Screen.width;
		// Screen.height is an int, so this is integer division: 1080 pixels gives 135.
		buttonSizeH = Screen.height / 8;
		buttonSizeW = Screen.width / 2;
		buttonPos1 = topBannerH * 1.2f;
		buttonPos2 = topBannerH * 1.6f;
		buttonPos3 = topBannerH * 2;
		buttonPos4 = topBannerH * 2.4f;
		bottomBannerH = (Screen.height) / 4;
		bottomBannerW = Screen.width;
		bottomBannerPos = topBannerH + buttonSizeH * 5;
	}

	public virtual void  OnGUI()
	{
		// Centred box 60% wide and 70% tall with its corner at (0.2w, 0.25h): at 1920x1080 that is
		// x 384, y 270, 1152 by 756.
		Rect dialog = new Rect((Screen.width / 2 - Screen.width * 0.6f / 2), (Screen.height / 2 - Screen.height * 0.25f), (Screen.width * 0.6f), (Screen.height * 0.7f));
		GUI.skin = customSkin1;
		GUI.Box(new Rect(0, 0, topBannerW, topBannerH), exampleVar1);
		GUI.skin = customSkin2;
		if(GUI.Button(new Rect(buttonSizeW / 2, buttonPos1 , buttonSizeW , buttonSizeH), "CATALAN")) 
		wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW / 2, buttonPos2 , buttonSizeW , buttonSizeH), "ITALIAN"))
		wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW / 2, buttonPos3 , buttonSizeW , buttonSizeH), "FRENCH"))
		rightAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW / 2, buttonPos4 , buttonSizeW , buttonSizeH), "SPANISH"))
		wrongAnswer = true;	
		GUI.skin = customSkin3;
		if(rightAnswer == true && wrongflag == false)
		{
			rightflag = true;
			GUI.Box(dialog, "CORRECT ANSWER !!");
			if(GUI.Button(new Rect(dialog.x + Screen.width * 0.15f, dialog.y + dialog.height - Screen.height * 0.17f, Screen.width * 0.3f, Screen.height * 0.15f), "Next Level"))
			Application.LoadLevel("Level45");
		}
		
		// Once rightflag is set, a later wrong click is blocked here.
		if(wrongAnswer == true && rightflag == false)
		{
			wrongflag = true;
			GUI.Box(dialog, "WRONG ANSWER !!");
			if(GUI.Button(new Rect(dialog.x + Screen.width * 0.15f, dialog.y + dialog.height - Screen.height * 0.17f, Screen.width * 0.3f, Screen.height * 0.15f), "Try Again"))
			Application.LoadLevel("Level44");
		}
	}

	public virtual void  Main()
	{
	
	}
	
}
