/*
 * Presents one quiz question and tracks whether the player has answered it right or wrong. Awake
 * computes the banner and button geometry from the screen, and OnGUI draws the prompt, the four
 * options and, once one is clicked, a result box. rightflag and wrongflag record which result
 * showed first, and that result alone is drawn from then on. Its button loads Level8 or Level7 by
 * name.
 */
using UnityEngine;

[System.Serializable]
public class Q7 : MonoBehaviour {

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
	
	/// <summary>
	/// As a public serialized field, a value saved on the component in the scene replaces this
	/// initializer.
	/// </summary>
	public string exampleVar1 = "Name four countries that separate North Sea from the Atlantic Ocean through Skagerrak.\nhint: Mahindra";
	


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
		// Because Screen.height is an int, heights not divisible by 8 round down: 805 gives 100.
		buttonSizeH = Screen.height/8;
		buttonSizeW= Screen.width/2;
		buttonPos1 = topBannerH*1.2f;
		buttonPos2 = topBannerH*1.6f;
		buttonPos3 = topBannerH*2.0f;
		buttonPos4 = topBannerH*2.4f;
		bottomBannerH = Screen.height/4;
		bottomBannerW = Screen.width;
		// This puts bottomBannerPos five button heights past the banner's edge: 228.6 + 500 =
		// 728.6 at height 800.
		bottomBannerPos = topBannerH + buttonSizeH * 5;
		
	}
	
	public virtual void OnGUI(){



		

		Rect center = new Rect(Screen.width/2-Screen.width*0.6f/2, Screen.height/2 - Screen.height*0.25f, Screen.width*0.6f, Screen.height*0.7f); 
		
		GUI.skin = customSkin1;
		GUI.Box(new Rect(0,0, topBannerW,topBannerH),exampleVar1);
		
		GUI.skin = customSkin2; //change the skin

		// NORWAY is the single option that sets rightAnswer.
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos1, buttonSizeW,buttonSizeH), "NORWAY" ) )
			rightAnswer = true; 
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos2, buttonSizeW,buttonSizeH), "HUNGARY" ) )
			wrongAnswer = true; 
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos3, buttonSizeW,buttonSizeH), "FINLAND"  ) )
			wrongAnswer = true;
		if( GUI.Button(new Rect(buttonSizeW/2,buttonPos4, buttonSizeW,buttonSizeH), "BELGIUM" ) )
			wrongAnswer = true; 
		
		
		GUI.skin = customSkin3; //change the skin
		
		// The right branch runs first, so if both answers are set before any box appears, CORRECT
		// shows and rightflag then blocks WRONG.
		if(rightAnswer == true && wrongflag == false)
		{
			rightflag=true;
			GUI.Box(center,"CORRECT ANSWER !!");
			if( GUI.Button(new Rect(center.x+Screen.width*0.15f,center.y + (center.height-Screen.height*0.17f), Screen.width*0.3f, Screen.height*0.15f ),"Next Level")){
				Application.LoadLevel("Level8");
			}
		}
		if(wrongAnswer == true && rightflag == false)
		{
			wrongflag = true;
			GUI.Box(center,"WRONG ANSWER !!");
			if( GUI.Button(new Rect(center.x+Screen.width*0.15f, center.y + (center.height-Screen.height*0.17f), Screen.width*0.3f, Screen.height*0.15f ),"Try Again")){
				Application.LoadLevel("Level7");
			}
		}
	}
	
	public virtual void Main(){}

	
}
