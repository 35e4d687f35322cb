/*
 * Presents the exampleVar1 question with four buttons; only ALBANIA sets rightAnswer. The first
 * answer latches rightflag or wrongflag, so the shown popup never changes, and it then loads
 * Level15 or restarts Level14. Awake fixes the layout from the screen size once, and each OnGUI
 * pass draws from those values.
 */
using UnityEngine;

[System.Serializable]
public class Q14 : MonoBehaviour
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
	/// These are public and serialized, so a true value saved in the scene would show its popup at
	/// once.
	/// </summary>
	public bool  wrongAnswer;
	public bool  rightAnswer;
	public bool  wrongflag;
	public bool  rightflag;
	

	public virtual void Awake()
	{
		// For H=840, topBannerH is 240, the buttons sit at y 288, 384, 480 and 576, and each is
		// 105 high. Inspector values for these layout fields are overwritten.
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
		
		
		// The popup spans x 0.2W to 0.8W and y 0.25H to 0.95H. For H=840 and W=1000, that is x 200
		// to 800 and y 210 to 798.
		Rect popup=new Rect((Screen.width/2)-(Screen.width*0.6f/2),(Screen.height/2)-(Screen.height*0.25f),(Screen.width*0.6f),Screen.height*0.7f);
		
		GUI.skin=customSkin1;
		
		//QUESTION BANNER
		GUI.Box(new Rect(0,0,topBannerW,topBannerH), exampleVar1);
		
		//'TRUE OR FALSE' OR 'CHOOSE THE CORRECT ANSWER' 
		
		//MESSAGE BANNER (should always have some sort of message)
		//BUTTON
		GUI.skin=customSkin2;
		// Each button is W/2 wide and starts at W/4, centering the column. The buttons stay
		// clickable behind any popup.
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos1,buttonSizeW,buttonSizeH), "ALBANIA"))
			rightAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos2,buttonSizeW,buttonSizeH), "PORTUGAL"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos3,buttonSizeW,buttonSizeH), "BOSNIA & HERZEGOVINA"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos4,buttonSizeW,buttonSizeH), "NORWAY"))
			wrongAnswer = true;
		
		//BOTTOM BANNER
		GUI.skin=customSkin3;
		// Both sides of & are evaluated. A prior wrong answer, latched in wrongflag, keeps the
		// correct popup hidden.
		if(rightAnswer==true &! wrongflag)
		{
			rightflag=true;
			GUI.Box(popup,"CORRECT ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Next Level"))
			{
				Application.LoadLevel("Level15");
			}
		}
		// rightflag, set first, keeps this branch from drawing a second popup.
		if(wrongAnswer==true &! rightflag)
		{
			wrongflag=true;
			GUI.Box(popup,"WRONG ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Try Again"))
			{
				// Reloading Level14 recreates the component with fresh flags.
				Application.LoadLevel("Level14");
			}
		}
	}
	
}
