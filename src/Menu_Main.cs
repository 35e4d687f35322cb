/*
 * Draws the main menu with immediate-mode GUI on every event: a sound toggle, four navigation
 * buttons and, once quit is set, a centered rate-or-quit dialog. Awake sizes everything from the
 * screen once, so the layout does not follow later resolution changes. Escape and QUIT GAME both
 * only set quit. The dialog then stays up, since nothing here clears the flag.
 */
using UnityEngine;

[System.Serializable]
public class Menu_Main : MonoBehaviour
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
	public GUISkin soundSkin;
	public string urlString;
	public bool  quit;
	private Rect quitDialog;
	public bool sound_off;
	public bool sound_on;
	public bool textureBool;
	public Texture2D mute_texture;
	public Texture2D sound_texture;

	public virtual void Awake()
	{
		// Screen.height/4 is integer division done before the float conversion. For a
		// 1080-pixel-high screen, topBannerH is 270, so buttonPos1 is 472.5 and the four buttons
		// sit 121.5 apart.
		topBannerH = Screen.height/4;
		topBannerW = Screen.width;
		buttonSizeH = Screen.height/8;
		buttonSizeW = Screen.width/3;
		buttonPos1 = topBannerH*1.75f;
		buttonPos2 = topBannerH*2.2f;
		buttonPos3 = topBannerH*2.65f;
		buttonPos4 = topBannerH*3.1f;
		bottomBannerH = Screen.height/4;
		bottomBannerW = Screen.width;
		// For a height of 800: 200 + 5 * 100 = 700.
		bottomBannerPos = topBannerH + (buttonSizeH*5);
		sound_off = false;
		sound_on = true;
		quit = false;
		
		// Built once here and opened by the Rate It button in the dialog.
		urlString = "market://details?id=" + "YOUR_APP_ID";
	}

	public virtual void Start()
	{

	}
	
	public virtual void Update()
	{
		// Debug Point
		if(Input.GetKeyDown(KeyCode.Escape))
			quit = true;
	}

	/// <summary>
	/// Flips the attached AudioSource's mute flag. After each call, sound_on and sound_off always
	/// hold opposite values.
	/// </summary>
	public virtual void mute_sound()
	{
		if(audio.mute)
		{
			audio.mute = false;
			sound_off = false;
			sound_on = true;
		}
		else if(!audio.mute)
		{
			audio.mute = true;
			sound_on = false;
			sound_off = true;
		}
	}

	public virtual void OnGUI()
	{
		// Sound On/Off
		GUI.skin = soundSkin;
		if(GUI.Button(new Rect(Screen.width*0.02f,Screen.height*0.83f,Screen.width*0.11f,Screen.width*0.11f ),
		              !textureBool ? sound_texture : mute_texture
		              ))
		{
			// textureBool flips independently of audio.mute. The icon and the mute state stay
			// paired only as long as they started paired.
			textureBool = !textureBool;
			mute_sound();
		}

		// Buttons
		GUI.skin=customSkin2;
		if(GUI.Button(new Rect(buttonSizeW*1.7f,buttonPos1,buttonSizeW,buttonSizeH), "NEW GAME"))
			Application.LoadLevel("Level1");
		if(GUI.Button(new Rect(buttonSizeW*1.7f,buttonPos2,buttonSizeW,buttonSizeH), "LOAD GAME"))
			Application.LoadLevel("LoadLevel");
		if(GUI.Button(new Rect(buttonSizeW*1.7f,buttonPos3,buttonSizeW,buttonSizeH), "INSTRUCTIONS"))
			Application.LoadLevel("instructions");
		if(GUI.Button(new Rect(buttonSizeW*1.7f,buttonPos4,buttonSizeW,buttonSizeH), "QUIT GAME"))
			quit = true;

		GUI.skin = customSkin1;
		// For W=1000 and H=800, the box spans x 200 to 800 and y 200 to 800. It is centered
		// sideways, and its 0.75H height carries it exactly to the bottom edge.
		quitDialog = new Rect((Screen.width/2) - (Screen.width*0.6f/2), Screen.height/2 - (Screen.height*0.5f/2), Screen.width*0.6f, Screen.height*0.75f);
		if(quit==true)
		{
			GUI.Box(quitDialog,"How was your BRAINY ATLAS experience?");
			// Vertical offsets here use Screen.width. Rate It sits 0.3W from the box's left edge
			// and Quit Game 0.05W from it, both 0.325W below the box top.
			if(GUI.Button(new Rect(quitDialog.x + (quitDialog.width - Screen.width*(0.3f)), quitDialog.y + Screen.width*(0.325f),Screen.width*(0.25f),Screen.height*(0.15f)), "Rate It!!"))
				Application.OpenURL(urlString);
			if(GUI.Button(new Rect(quitDialog.x + Screen.width*(0.05f), quitDialog.y + Screen.width*(0.325f),Screen.width*(0.25f),Screen.height*(0.15f)), "Quit Game"))
				Application.Quit();
		}
	}
}
