/*
 * Shows the exampleVar1 question with four buttons, where only Sarajevo sets rightAnswer. The
 * first click latches the outcome through rightflag or wrongflag, and the popup then loads Level13
 * or restarts Level12. Layout values are computed once in Awake from the current screen size, and
 * every OnGUI pass reuses them.
 */
using UnityEngine;

[System.Serializable]
public class Q12 : MonoBehaviour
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
	/// These flags are public and serialized, so a saved true value would raise its popup
	/// immediately.
	/// </summary>
	public bool  wrongAnswer;
	public bool  rightAnswer;
	public bool  wrongflag;
	public bool  rightflag;
	

	public virtual void Awake()
	{	
		// For H=1120, topBannerH is 320, the buttons sit at y 384, 512, 640 and 768, and each is
		// 140 high. Layout values set in the Inspector are replaced here.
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
		
		
		// The popup is centered at x 0.2W to 0.8W and spans y 0.25H to 0.95H. Its button sits
		// 0.78H down and is 0.15H tall.
		Rect popup=new Rect((Screen.width/2)-(Screen.width*0.6f/2),(Screen.height/2)-(Screen.height*0.25f),(Screen.width*0.6f),Screen.height*0.7f);
		
		GUI.skin=customSkin1;
		//QUESTION BANNER
		GUI.Box(new Rect(0,0,topBannerW,topBannerH), exampleVar1);
		
		//'TRUE OR FALSE' OR 'CHOOSE THE CORRECT ANSWER' 
		
		//MESSAGE BANNER (should always have some sort of message)
		//BUTTON
		GUI.skin=customSkin2;
		// The buttons are W/4 from the left and W/2 wide. They remain clickable after an answer,
		// so the flags decide which popup wins.
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos1,buttonSizeW,buttonSizeH), "Pristina"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos2,buttonSizeW,buttonSizeH), "Sofia"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos3,buttonSizeW,buttonSizeH), "Sarajevo"))
			rightAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos4,buttonSizeW,buttonSizeH), "Zagreb"))
			wrongAnswer = true;
		
		//BOTTOM BANNER
		GUI.skin=customSkin3;
		// & evaluates both sides. The correct popup needs rightAnswer true and no wrong answer
		// latched first.
		if(rightAnswer==true &! wrongflag)
		{
			rightflag=true;
			GUI.Box(popup,"CORRECT ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Next Level"))
			{
				Application.LoadLevel("Level13");
			}
		}
		// rightflag may have been set a few lines earlier in this same pass, which keeps the wrong
		// popup from drawing over the correct one.
		if(wrongAnswer==true &! rightflag)
		{
			wrongflag=true;
			GUI.Box(popup,"WRONG ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Try Again"))
			{
				// Restarting Level12 creates a new instance, so all answer flags reset to false.
				Application.LoadLevel("Level12");
			}
		}
	}
	
}
