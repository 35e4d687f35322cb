/*
 * Renders one quiz question through OnGUI with three skins: one for the prompt banner, one for the
 * answer buttons and one for the result box. Awake fixes the banner and button geometry from the
 * screen size. A click sets an answer flag, and the result box drawn first claims rightflag or
 * wrongflag so the opposite box never appears. The box's button then loads Level10 or Level9.
 */
using UnityEngine;

[System.Serializable]
public class Q9 : MonoBehaviour {

	public float topBannerH; 
	public float topBannerW;
	public float buttonSizeH;
	public float buttonSizeW;
	public float buttonPos1;
	public float buttonPos2;
	public float buttonPos3;
	public float buttonPos4;
	public float bottomBannerH;
	public float bottomBannerW;
	public float bottomBannerPos;
	
	public string exampleVar1 = "Garibaldi pizza is popular in Europa. What is the currency of Georgia in Europa?\nhint: Quiz Host";
	


	public GUISkin customSkin1;
	public GUISkin customSkin2;
	public GUISkin customSkin3;
	public bool wrongAnswer = false;
	public bool rightAnswer = false;

	public bool wrongflag = false; //race condition warning..!! a win when they also click wrong ans
	public bool rightflag = false; //race condition warning..!! a win when they also click wrong ans

	// Use this for initialization
	
	public virtual void Awake(){
		
		topBannerH = Screen.height/3.5f;
		topBannerW = Screen.width;
		buttonSizeH = Screen.height/8;
		buttonSizeW= Screen.width/2;
		buttonPos1 = topBannerH*1.2f;
		buttonPos2 = topBannerH*1.6f;
		buttonPos3 = topBannerH*2.0f;
		buttonPos4 = topBannerH*2.4f;
		bottomBannerH = Screen.height/4;
		bottomBannerW = Screen.width;
		bottomBannerPos = topBannerH + buttonSizeH * 5;
		
	}
	
	public virtual void OnGUI(){



		

		// The box is 0.6 of the width and centred horizontally. Vertically it starts 0.25 of the
		// height above the middle and is 0.7 tall, so it reaches 0.95 of the screen.
		Rect center = new Rect(Screen.width/2-Screen.width*0.6f/2, Screen.height/2 - Screen.height*0.25f, Screen.width*0.6f, Screen.height*0.7f); 
		
		GUI.skin = customSkin1;
		GUI.Box(new Rect(0,0, topBannerW,topBannerH),exampleVar1);
		
		GUI.skin = customSkin2; //change the skin

		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos1, buttonSizeW,buttonSizeH), "Tenge" ) )
			wrongAnswer = true; 
		// Lari is the only option that sets rightAnswer.
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos2, buttonSizeW,buttonSizeH), "Lari" ) )
			rightAnswer = true; 
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos3, buttonSizeW,buttonSizeH), "Euro"  ) )
			wrongAnswer = true;
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos4, buttonSizeW,buttonSizeH), "złoty" ) )
			wrongAnswer = true; 
		
		
		GUI.skin = customSkin3; //change the skin
		
		// Checked ahead of the wrong branch, so a right answer registered together with a wrong
		// one before any box shows produces CORRECT.
		if(rightAnswer == true && wrongflag == false)
		{
			rightflag=true;
			GUI.Box(center,"CORRECT ANSWER !!");
			// The button is 0.3 of the width and offset 0.15 into a box 0.6 wide, so it runs from
			// 0.35 to 0.65 of the screen and sits centred in the box.
			if( GUI.Button(new Rect(center.x+Screen.width*0.15f,center.y + (center.height-Screen.height*0.17f), Screen.width*0.3f, Screen.height*0.15f ),"Next Level")){
				Application.LoadLevel("Level10");
			}
		}
		if(wrongAnswer == true && rightflag == false)
		{
			wrongflag = true;
			GUI.Box(center,"WRONG ANSWER !!");
			if( GUI.Button(new Rect(center.x+Screen.width*0.15f, center.y + (center.height-Screen.height*0.17f), Screen.width*0.3f, Screen.height*0.15f ),"Try Again")){
				Application.LoadLevel("Level9");
			}
		}
	}
	
	public virtual void Main(){}

	
}
