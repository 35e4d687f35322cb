/*
 * Draws an immediate-mode GUI with a music toggle and a pause/resume button. Pausing freezes the
 * game by setting Time.timeScale to 0 and shows a message in the attached GUIText. The music
 * button swaps its icon and flips the attached AudioSource mute. The pause button flips both the
 * time scale and the mute, so the two stay in step only if music was on when pausing.
 */
using UnityEngine;

public class pauseGame : MonoBehaviour {
	//Global Variables for GUI Text, note we did not use a GUI Text Box to have more control over sizes & positions,
	//making use of GUISkin.
	
	//Global variable declarations start here.
	public bool sound_on = true;
	public  bool sound_off;
	public bool paused;
	private string pausedButtonText = "Pause";
	public GUISkin customSkin;
	public GUISkin soundSkin;
	public Texture2D Texture1;
	public Texture2D Texture2;
	public bool textureBool;
	//Global variable declarations end here.
	
	//Method to show "Game Pasued" text GUI.
	void ShowMessage(string popUpMessage) {
		
		guiText.text=popUpMessage;
		
	}
	
	
	//Method to pause or resume the game by switching Time.timeScale.
	void pause_resume() {
		
		// Only exact 1 and 0 are handled. Any other time scale leaves the game and the button text
		// unchanged.
		if(Time.timeScale == 1.0f) {
			
			Time.timeScale = 0.0f;
			paused = true;
			pausedButtonText = "Resume";
			ShowMessage("Game Paused");
			guiText.enabled = true;
			
		} else if(Time.timeScale==0.0f) {
			Time.timeScale = 1.0f;
			paused = false;
			pausedButtonText = "Pause";
			guiText.enabled = false;
			
		}
		
		
	}
	
	void mute_sound() {
		
		if(audio.mute==true) {
			
			audio.mute=false;
			sound_off = false;
			sound_on = true;
			
		} else if(audio.mute==false) {
			
			audio.mute = true;
			sound_on = false;
			sound_off = true;
			
		}
		
		
	}
	
	//OnGUI to display both GUI.Button(the boxes). And for music.
	void OnGUI() {
		
		GUI.skin = soundSkin;
		GUI.Label(new Rect(Screen.width * .88f, Screen.height * .22f, Screen.width * .15f, Screen.height * .1f), "Music ON/OFF");
		
		// The height also uses Screen.width, so the button stays square at 8% of the screen width
		// on each side.
		if (GUI.Button(new Rect(Screen.width * .89f, Screen.height *.1f, Screen.width * .08f, Screen.width * .08f), 
		                  textureBool ? Texture1 : Texture2)) {
			textureBool = !textureBool;
			
			mute_sound();
			
		}
		
		GUI.skin = customSkin;
		
		
		if(GUI.Button(new Rect(Screen.width * -.01f, Screen.height * .3f, Screen.width * 0.175f, Screen.height * 0.15f), pausedButtonText)) {
			pause_resume();
			mute_sound();
			
			
			
		}
		

		
		
	}
	
	
}
