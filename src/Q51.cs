/*
 * Shows one four-option quiz question with Unity's immediate-mode GUI. Awake sizes the banner and
 * the buttons from the screen once, and OnGUI redraws everything on each GUI event. A click only
 * sets an answer flag, and the checks at the end turn that flag into a result box that stays up.
 * Whichever box appears first locks out the other, and that box's button loads the next scene.
 */
using UnityEngine;

[System.Serializable]
public class Q51 : MonoBehaviour {

	float topBannerH; 
	float topBannerW;
	float buttonSizeH;
	float buttonSizeW;
	float buttonPos1;
	float buttonPos2;
	float buttonPos3;
	float buttonPos4;
	float bottomBannerH;
	float bottomBannerW;
	float bottomBannerPos;
	
	public string exampleVar1 = "What is the capital of Denmark ?\nhint: LITTLE MERMAID";

	/// <summary>
	/// Only option2 sets rightAnswer when clicked; the other three set wrongAnswer.
	/// </summary>
	string option1 ="TALLINN";
	string option2 ="COPENHAGEN";
	string option3 ="NICOSIA";
	string option4 ="ZAGREB";

	public GUISkin customSkin1;
	public GUISkin customSkin2;
	public GUISkin customSkin3;
	private bool wrongAnswer = false;
	private bool rightAnswer = false;
	private bool wrongflag = false; 
	private bool rightflag = false; 

	// Use this for initialization
	
	public virtual void Awake(){
		
		topBannerH = Screen.height/3.5f;
		topBannerW = Screen.width;
		// Screen sizes are ints, so these divide as integers: a height of 800 gives 100, and a
		// width of 481 gives 240.
		buttonSizeH = Screen.height/8;
		buttonSizeW= Screen.width/2;
		// Rows step by 0.4 of the banner height. At height 800 the banner is about 228.6, so the
		// rows start near 274, 366, 457 and 549.
		buttonPos1 = topBannerH*1.2f;
		buttonPos2 = topBannerH*1.6f;
		buttonPos3 = topBannerH*2.0f;
		buttonPos4 = topBannerH*2.4f;
		bottomBannerH = Screen.height/4;
		bottomBannerW = Screen.width;
		bottomBannerPos = topBannerH + buttonSizeH * 5;
		
	}
	
	public virtual void OnGUI(){
		
		Rect center = new Rect(Screen.width/2-Screen.width*0.6f/2, Screen.height/2 - Screen.height*0.25f, Screen.width*0.6f, Screen.height*0.7f); 
		
		
		GUI.skin = customSkin1;
		GUI.Box(new Rect(0,0, topBannerW,topBannerH),exampleVar1);
		
		GUI.skin = customSkin2;
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos1, buttonSizeW,buttonSizeH), option1 ) )
			wrongAnswer = true; 
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos2, buttonSizeW,buttonSizeH), option2 ) )
			rightAnswer = true;
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos3, buttonSizeW,buttonSizeH), option3 ) )
			wrongAnswer = true; 
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos4, buttonSizeW,buttonSizeH), option4 ) )
			wrongAnswer = true; 
		
		
		GUI.skin = customSkin3; //change the skin
		
		// This is tested before the wrong branch, so if both answers register before any box
		// shows, CORRECT wins and rightflag hides WRONG from then on.
		if(rightAnswer == true && wrongflag == false)
		{
			rightflag=true;
			GUI.Box(center,"CORRECT ANSWER !!");
			if( GUI.Button(new Rect(center.x+Screen.width*0.15f,center.y + (center.height-Screen.height*0.17f), Screen.width*0.3f, Screen.height*0.15f ),"Next Level")){
				Application.LoadLevel("congratulations");
			}
		}
		if(wrongAnswer == true && rightflag == false)
		{
			wrongflag = true;
			GUI.Box(center,"WRONG ANSWER !!");
			if( GUI.Button(new Rect(center.x+Screen.width*0.15f, center.y + (center.height-Screen.height*0.17f), Screen.width*0.3f, Screen.height*0.15f ),"Try Again")){
				Application.LoadLevel("Level51");
			}
		}
	}
	
	public virtual void Main(){}

	
}
