/*
 * Shows one multiple-choice question, whose text is exampleVar1, with four answer buttons; only
 * BUDAPEST counts as correct. The first answer chosen latches the outcome through rightflag and
 * wrongflag. A popup then offers Level2 or a reload of Level1, and the reload starts over with
 * fresh flags. Awake computes the layout sizes once, and OnGUI reads them on every GUI event.
 */
using UnityEngine;

[System.Serializable]
public class Q1 : MonoBehaviour
{
	////QUESTION VARIABLES////
	//MESSAGE BANNER
	private float topBannerH;
	private float topBannerW;
	//BUTTON
	private float buttonSizeH; 
	private float buttonSizeW; 
	private float buttonPos1;
	private float buttonPos2;
	private float buttonPos3;
	private float buttonPos4;
	//BOTTOM BANNER
	private float bottomBannerH;
	private float bottomBannerW;
	private float bottomBannerPos;
	public string exampleVar1;
	
	//OPTIONS
	private string option1;
	private string option2;
	private string option3;
	private string option4;
	
	//RESULT
	public GUISkin customSkin1;
	public GUISkin customSkin2;
	public GUISkin customSkin3;
	private bool  wrongAnswer;
	private bool  rightAnswer;
	private bool  wrongflag;
	private bool  rightflag;

	
	 public virtual void Awake() {
		
		// This is float division, while buttonSizeH and buttonSizeW use integer division. For
		// H=700, the banner is 200 high and the buttons sit at y 240, 320, 400 and 480, each 87
		// high.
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
		// For H=700: 200 + 5 * 87 = 635.
		bottomBannerPos = topBannerH+(buttonSizeH*5);
	

	}
	
	
	
	
	public virtual void OnGUI() 
	{
		
		// For W=1000 and H=800, the popup is x 200 to 800 and y 200 to 760. Its button, 0.15W in
		// and 0.17H above the box bottom, covers x 350 to 650 and y 624 to 744, centered in the
		// box.
		Rect popup=new Rect((Screen.width/2)-(Screen.width*0.6f/2),(Screen.height/2)-(Screen.height*0.25f),(Screen.width*0.6f),Screen.height*0.7f);
		
		GUI.skin=customSkin1;
		
		//QUESTION BANNER
		GUI.Box(new Rect(0,0,topBannerW,topBannerH), exampleVar1);
		
		//'TRUE OR FALSE' OR 'CHOOSE THE CORRECT ANSWER' 
		
		//MESSAGE BANNER (should always have some sort of message)
		//BUTTON
		GUI.skin=customSkin2;
		// Each button starts W/4 from the left and is W/2 wide, so the column is centered. The
		// buttons stay drawn and clickable while a popup shows, which is why the flags below
		// matter.
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos1,buttonSizeW,buttonSizeH), "HEVES"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos2,buttonSizeW,buttonSizeH), "BUDAPEST"))
			rightAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos3,buttonSizeW,buttonSizeH), "BARANYA"))
			wrongAnswer = true;
		if(GUI.Button(new Rect(buttonSizeW/2,buttonPos4,buttonSizeW,buttonSizeH), "FEJER"))
			wrongAnswer = true;
		
		//BOTTOM BANNER
		GUI.skin=customSkin3;
		// This parses as (rightAnswer == true) & (!wrongflag), with both sides evaluated. Once
		// wrongflag is latched, a later click on BUDAPEST shows nothing.
		if(rightAnswer==true &! wrongflag)
		{
			rightflag=true;
			GUI.Box(popup,"CORRECT ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Next Level"))
			{
				Application.LoadLevel("Level2");
			}
		}
		// rightflag was set above in the same pass when the right answer came first, so a wrong
		// popup never replaces a correct one.
		if(wrongAnswer==true &! rightflag)
		{
			wrongflag=true;
			GUI.Box(popup,"WRONG ANSWER !!");
			if(GUI.Button(new Rect(popup.x+((Screen.width*0.15f)),popup.y+((popup.height-Screen.height*0.17f)), Screen.width*0.30f, Screen.height*0.15f) , "Try Again"))
			{
				// Loading the scene again creates a new instance, which clears all four flags for
				// another try.
				Application.LoadLevel("Level1");
			}
		}
	}
	
}
