/*
 * Shows the exampleVar1 question with four answer buttons, of which only PORTUGAL sets
 * rightAnswer. The first click fixes the outcome through rightflag or wrongflag, and the popup
 * then moves on to Level14 or restarts Level13. Awake computes positions from the screen once, and
 * OnGUI rebuilds the whole screen from them on each event.
 */
using UnityEngine;

[System.Serializable]
public class Q13 : MonoBehaviour
{
	////QUESTION VARIABLES////
	//MESSAGE BANNER
	public float topBannerH;
	public float topBannerW;
	//BUTTON
	public float buttonSizeH; 
	public float buttonSizeW; 
	public float buttonPos1;
	public float buttonPos2;
	public float buttonPos3;
	public float buttonPos4;
	//BOTTOM BANNER
	public float bottomBannerH;
	public float bottomBannerW;
	public float bottomBannerPos;
	public string exampleVar1;

	//RESULT
	public GUISkin customSkin1;
	public GUISkin customSkin2;
	public GUISkin customSkin3;
	/// <summary>
	/// These are serialized because they are public. One stored as true shows a popup without any
	/// click.
	/// </summary>
	public bool  wrongAnswer;
	public bool  rightAnswer;
	public bool  wrongflag;
	public bool  rightflag;
	

	public virtual void Awake()
	{
		// For H=560, topBannerH is 160, the buttons sit at y 192, 256, 320 and 384, and each is 70
		// high. Layout values set in the Inspector are discarded here.
		topBannerH = Screen.height/3.5f;
		topBannerW = Screen.width;
		buttonSizeH = Screen.height/8;
		buttonSizeW = Screen.width/2;
		buttonPos1 = topBannerH*1.2f;
		buttonPos2 = topBannerH*1.6f;
		buttonPos3 = topBannerH*2.0f;
		buttonPos4 = topBannerH*2.4f;
		bottomBannerH = Screen.height/4;
		bottomBannerW = Screen.width;
		bottomBannerPos = topBannerH+(buttonSizeH*5);
	

	}
	
	
	
	
	public virtual void OnGUI() 
	{
		
		
		// Centered horizontally at 0.2W to 0.8W, running from 0.25H to 0.95H. With H=560, that is
		// y 140 to 532.
		Rect popup=new Rect((Screen.width/2)-(Screen.width*0.6f/2),(Screen.height/2)-(Screen.height*0.25f),(Screen.width*0.6f),Screen.height*0.7f);
		GUI.skin=customSkin1;
		
		//QUESTION BANNER
		GUI.Box(new Rect(0,0,topBannerW,topBannerH), exampleVar1);
		
		//'TRUE OR FALSE' OR 'CHOOSE THE CORRECT ANSWER' 
		
		//MESSAGE BANNER (should always have some sort of message)
		//BUTTON
		GUI.skin=customSkin2;
		// All four buttons stay drawn under any popup, so a second click is still possible and is
		// neutralized by the flags.
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos1,buttonSizeW,buttonSizeH), "PORTUGAL"))
			rightAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos2,buttonSizeW,buttonSizeH), "GEORGIA"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos3,buttonSizeW,buttonSizeH), "KOSOVO"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos4,buttonSizeW,buttonSizeH), "HUNGARY"))
			wrongAnswer = true;
		
		//BOTTOM BANNER
		GUI.skin=customSkin3;
		// This is (rightAnswer == true) & (!wrongflag). A wrong first answer suppresses this
		// branch until the scene reloads.
		if(rightAnswer==true &! wrongflag)
		{
			rightflag=true;
			GUI.Box(popup,"CORRECT ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Next Level"))
			{
				Application.LoadLevel("Level14");
			}
		}
		// Skipped when rightflag was latched first, even in the same OnGUI pass.
		if(wrongAnswer==true &! rightflag)
		{
			wrongflag=true;
			GUI.Box(popup,"WRONG ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Try Again"))
			{
				// Restarting Level13 gives a new component, so all flags are false again.
				Application.LoadLevel("Level13");
			}
		}
	}
	
}
