using UnityEngine;

[System.Serializable]
public class Q31 : MonoBehaviour {

	public float topBannerH; //Top banner height
	public float topBannerW; //Top banner width
	public float buttonSizeH; //Buttons heights
	public float buttonSizeW; //Buttons width
	public float buttonPos1; //Buttons position
	public float buttonPos2; //Buttons position
	public float buttonPos3; //Buttons position
	public float buttonPos4; //Buttons position
	public float bottomBannerH; //Bottom banner height
	public float bottomBannerW; //Bottom banner width
	public float bottomBannerPos; //Bottom banner position 
	
	public string exampleVar1; // Question pls write in here 
	
	//Customize elements with these CHANGE colors,fonts etc.
	public GUISkin customSkin1;
	public GUISkin customSkin2;
	public GUISkin customSkin3;
	
	//Keep these flags as they are they insure that only one answer can be right
	public bool wrongAnswer;
	public bool rightAnswer;
	public bool wrongflag;
	public bool rightflag;
	
	void Awake(){
		//Info box  containing question
		topBannerH = Screen.height /3.5f;
		topBannerW = Screen.width;
		
		//Set size of buttons
		buttonSizeH = Screen.height /8;
		buttonSizeW = Screen.width /2;
		
		//Set position of buttons
		buttonPos1 = topBannerH *1.2f;
		buttonPos2 = topBannerH *1.6f;
		buttonPos3 = topBannerH *2;
		buttonPos4 = topBannerH *2.4f;
		
		//Bottom banner
		bottomBannerH = Screen.height /4;
		bottomBannerW = Screen.width;
		bottomBannerPos = topBannerH + buttonSizeH * 5;
		
	}
	
	void OnGUI () {
		
		//This is the centerscreen box that appears when an answer is chosen
		Rect centralBox = new Rect (Screen.width/2-Screen.width*0.6f/2,Screen.height/2-Screen.height*0.25f,Screen.width*0.6f,Screen.height*0.7f);
		
		//Top info box
		GUI.skin = customSkin1;
		GUI.Box (new Rect (0,0, topBannerW, topBannerH), exampleVar1);
		
		//First button  
		GUI.skin = customSkin2; //Choose what skin to use
		//Buttons	
		//This button is right
		if(GUI.Button (new Rect(buttonSizeW/2, buttonPos1, buttonSizeW, buttonSizeH), "ITALY")) {
        rightAnswer = true;}
		
		if(GUI.Button (new Rect(buttonSizeW/2, buttonPos2, buttonSizeW, buttonSizeH), "IRELAND")) {
        wrongAnswer = true;}
     
		if(GUI.Button (new Rect(buttonSizeW/2, buttonPos3, buttonSizeW, buttonSizeH), "MALTA")) {
        wrongAnswer = true;}
     
		if(GUI.Button (new Rect(buttonSizeW/2, buttonPos4, buttonSizeW, buttonSizeH), "HUNGARY")) {
        wrongAnswer = true;}
 
	 
		 GUI.skin = customSkin3;
		// Text that appears after the right answer is chosen
		if(rightAnswer == true && wrongflag == false) {
            rightflag = true; 
			GUI.Box(centralBox, "CORRECT ANSWER !!");
			if(GUI.Button (new Rect(centralBox.x + Screen.width*0.15f,centralBox.y +
				(centralBox.height - Screen.height*0.17f),Screen.width*0.3f,Screen.height*0.15f),
				"Next Level")){
					Application.LoadLevel("Level32");
			}
		}
		
		//Text that appears after the wrong answer is chosen
		if(wrongAnswer == true && rightflag == false) {
			wrongflag = true;
		   GUI.Box(centralBox, "WRONG ANSWER !!");
			if(GUI.Button (new Rect(centralBox.x + Screen.width*0.15f,
			centralBox.y +(centralBox.height - Screen.height*0.17f),Screen.width*0.3f,
			Screen.height*0.15f),"Try Again")){
					Application.LoadLevel("Level31");
			}
		}
	}
}
