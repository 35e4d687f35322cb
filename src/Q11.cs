/*
 * Presents the exampleVar1 question with four answer buttons, where only Pristina sets
 * rightAnswer. Whichever answer comes first latches rightflag or wrongflag, so the popup never
 * switches. The popup then loads Level12 or restarts Level11, and the restart brings fresh flags.
 * Awake computes every position from the screen size once, before any OnGUI call.
 */
using UnityEngine;

[System.Serializable]
public class Q11 : MonoBehaviour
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
	/// These are public, so they are serialized. A value of true saved on the component would show
	/// its popup before any click.
	/// </summary>
	public bool  wrongAnswer;
	public bool  rightAnswer;
	public bool  wrongflag;
	public bool  rightflag;
	

	public virtual void Awake()
	{
		// For H=1400, topBannerH is 400, the buttons sit at y 480, 640, 800 and 960, and each is
		// 175 high. Width uses integer division, so W=1001 gives buttons 500 wide.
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
		
		
		// The popup is 0.6W wide starting at 0.2W, and 0.7H tall starting at 0.25H. For H=1400, it
		// runs from y 350 to 1330.
		Rect popup=new Rect((Screen.width/2)-(Screen.width*0.6f/2),(Screen.height/2)-(Screen.height*0.25f),(Screen.width*0.6f),Screen.height*0.7f);
		GUI.skin=customSkin1;
		
		//QUESTION BANNER
		GUI.Box(new Rect(0,0,topBannerW,topBannerH), exampleVar1);
		
		//'TRUE OR FALSE' OR 'CHOOSE THE CORRECT ANSWER' 
		
		//MESSAGE BANNER (should always have some sort of message)
		//BUTTON
		GUI.skin=customSkin2;
		// Every answer button stays active under the popup. Without the flag checks below, later
		// clicks could flip the result.
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos1,buttonSizeW,buttonSizeH), "Pristina"))
			rightAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos2,buttonSizeW,buttonSizeH), "Bucharest"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos3,buttonSizeW,buttonSizeH), "Riga"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos4,buttonSizeW,buttonSizeH), "Bratislava"))
			wrongAnswer = true;
		
		//BOTTOM BANNER
		GUI.skin=customSkin3;
		// Evaluates as (rightAnswer == true) & (!wrongflag). A wrong first choice therefore hides
		// the correct popup for the rest of this scene.
		if(rightAnswer==true &! wrongflag)
		{
			rightflag=true;
			GUI.Box(popup,"CORRECT ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Next Level"))
			{
				Application.LoadLevel("Level12");
			}
		}
		if(wrongAnswer==true &! rightflag)
		{
			// Set on the first pass that draws this popup, and it blocks the correct branch from
			// then on.
			wrongflag=true;
			GUI.Box(popup,"WRONG ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Try Again"))
			{
				// Reloading Level11 recreates this component with all flags false.
				Application.LoadLevel("Level11");
			}
		}
	}
	
}
