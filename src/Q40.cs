/*
 * A four-answer quiz screen. Awake stores the layout derived from the screen size, and OnGUI
 * redraws the banner, the buttons and any result dialog on each GUI event. CATALAN sets
 * rightAnswer and FRENCH, ENGLISH and ITALIAN set wrongAnswer. Once a dialog has been shown, its
 * flag prevents the other one from appearing. The dialog's button loads Level41 after a correct
 * answer or reloads Level40 after a wrong one.
 */
using UnityEngine;

public class Q40 : MonoBehaviour 
{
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
	
	public string exampleVar1;
	public GUISkin customSkin1;
	public GUISkin customSkin2;
	public GUISkin customSkin3;
	
	public bool wrongAnswer;
	public bool rightAnswer;
	
	public bool wrongflag;
	public bool rightflag;
	
	//Handles screen resolution independence using Screen.height and Screen.width
	void Awake()
	{
		topBannerH = Screen.height/3.5f;
		topBannerW = Screen.width;
		buttonSizeH = Screen.height/8;
		// Integer division by 2 gives buttons that span the middle half of the screen, since their
		// x is buttonSizeW/2. At a width of 800 they span 200 to 600.
		buttonSizeW = Screen.width/2;
		
		buttonPos1 = topBannerH * 1.2f;
		buttonPos2 = topBannerH * 1.6f;
		buttonPos3 = topBannerH * 2;
		buttonPos4 = topBannerH * 2.4f;
		
		bottomBannerH = Screen.height/4;
		bottomBannerW = Screen.width;
		bottomBannerPos = topBannerH+buttonSizeH*5;
	}
	
	
	//our function to implement buttons and a label for a top banner.
	void OnGUI()
	{
		Rect dialogRect;
		
		// The dialog is 60% wide and 70% tall. Its left edge at 20% and top at 25% put its bottom
		// at 95% of the screen height.
		dialogRect= new Rect (Screen.width/2-Screen.width*0.6f/2,
		                          		Screen.height/2-Screen.height* 0.25f,
		                               	Screen.width*0.6f,
		                               	Screen.height*0.7f
		                               	);
		
		
		// banner code
		
		GUI.skin = customSkin1;
		GUI.Box (new Rect(0,0,topBannerW,topBannerH), exampleVar1);
		
		
		//button code
		
		GUI.skin = customSkin2;
		
		
		//catalan
		
		if (GUI.Button(new Rect(buttonSizeW/2,buttonPos1,buttonSizeW,buttonSizeH), "CATALAN"))
		{
			rightAnswer = true;
			
		}
		
		//french
		if (GUI.Button(new Rect(buttonSizeW/2,buttonPos2,buttonSizeW,buttonSizeH), "FRENCH"))
		{
			wrongAnswer = true;
			
		}	
 
		
		//english
		if (GUI.Button((new Rect(buttonSizeW/2,buttonPos3,buttonSizeW,buttonSizeH)), "ENGLISH"))
		{
			wrongAnswer = true;
			
		}	
		
		
		//italian
		if (GUI.Button((new Rect(buttonSizeW/2,buttonPos4,buttonSizeW,buttonSizeH)), "ITALIAN"))
		{
			wrongAnswer = true;
			
		}	
		GUI.skin = customSkin3;
		
		// Checked before the wrong branch. Setting rightflag here stops a later wrong press from
		// showing the wrong dialog.
		if (rightAnswer == true && !wrongflag)
		{
			rightflag=true;	
			
			GUI.Box(dialogRect, "CORRECT ANSWER !!");
			if (GUI.Button(new Rect(dialogRect.x + (Screen.width * 0.15f), 
			                        dialogRect.y +(dialogRect.height - Screen.height * 0.17f), 
			                        Screen.width * 0.3f, 
			                        Screen.height * 0.15f), "Next Level"))
			{		
				Application.LoadLevel("Level41");		
			}
		}
		
		if (wrongAnswer == true && !rightflag)
		{ 	
			wrongflag=true;
			GUI.Box(dialogRect, "WRONG ANSWER !!");
			// The button's top sits 0.17 screen heights above the dialog's bottom edge, and its
			// height is 0.15. This leaves a 0.02 gap below it.
			if (GUI.Button(new Rect(dialogRect.x + (Screen.width * 0.15f), 
			                        dialogRect.y +(dialogRect.height - Screen.height * 0.17f), 
			                        Screen.width * 0.3f, 
			                        Screen.height * 0.15f), "Try Again"))
			{
				
				Application.LoadLevel("Level40");			
			}
		}
	}
	
}
