/*
 * Asks the exampleVar1 question with four buttons, of which only Madrid sets rightAnswer. The
 * first choice latches through rightflag or wrongflag, and the matching popup leads to Level11 or
 * reloads Level10. Awake fixes the layout from the screen size once, and OnGUI redraws everything
 * from those values on each GUI event.
 */
using UnityEngine;

[System.Serializable]
public class Q10 : MonoBehaviour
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
	/// These public flags are serialized. If one is saved as true in the Inspector, its popup
	/// appears on the first frame.
	/// </summary>
	public bool  wrongAnswer;
	public bool  rightAnswer;
	public bool  wrongflag;
	public bool  rightflag;
	

	public virtual void Awake()
	{
		// Awake overwrites every layout field, so layout values set in the Inspector never take
		// effect. For H=700 and W=1000, the banner is 200 high and the buttons are 87 high and 500
		// wide, at y 240, 320, 400 and 480.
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
		
		
		// The popup is centered sideways from 0.2W to 0.8W and runs from 0.25H to 0.95H; with
		// H=800, that is y 200 to 760.
		Rect popup=new Rect((Screen.width/2)-(Screen.width*0.6f/2),(Screen.height/2)-(Screen.height*0.25f),(Screen.width*0.6f),Screen.height*0.7f);
		
		GUI.skin=customSkin1;
		
		//QUESTION BANNER
		GUI.Box(new Rect(0,0,topBannerW,topBannerH), exampleVar1);
		
		//'TRUE OR FALSE' OR 'CHOOSE THE CORRECT ANSWER' 
		
		//MESSAGE BANNER (should always have some sort of message)
		//BUTTON
		GUI.skin=customSkin2;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos1,buttonSizeW,buttonSizeH), "Bucharest"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos2,buttonSizeW,buttonSizeH), "Belgrade"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos3,buttonSizeW,buttonSizeH), "Bratislava"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos4,buttonSizeW,buttonSizeH), "Madrid"))
			rightAnswer = true;
		
		//BOTTOM BANNER
		GUI.skin=customSkin3;
		// The !wrongflag operand keeps the correct popup hidden once a wrong click has been
		// recorded. Both operands of & are always evaluated.
		if(rightAnswer==true &! wrongflag)
		{
			rightflag=true;
			GUI.Box(popup,"CORRECT ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Next Level"))
			{
				Application.LoadLevel("Level11");
			}
		}
		// Blocked by rightflag, so once Madrid has been chosen, later wrong clicks only set
		// wrongAnswer and change nothing on screen.
		if(wrongAnswer==true &! rightflag)
		{
			wrongflag=true;
			GUI.Box(popup,"WRONG ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Try Again"))
			{
				// Reloading Level10 gives a new instance, so the flags start false again.
				Application.LoadLevel("Level10");
			}
		}
	}
	
}
