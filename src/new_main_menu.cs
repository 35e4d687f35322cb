/*
 * Drives the touch main menu. Each frame the first touch is hit-tested against four GUITexture
 * buttons, which load the Level1, LoadLevel or instructions scene or quit the application.
 */
using UnityEngine;
using System.Collections;

public class new_main_menu : MonoBehaviour {
	
	public GUITexture guiStart;
	public GUITexture guiLoad;
	public GUITexture guiInstruction;
	public GUITexture guiQuit;

	// Update is called once per frame
	void Update () {
		//check if ontouch happened
		if (Input.touchCount > 0){
		// Only the first touch counts, in any phase, so a finger held on a button fires it every
		// frame until the scene changes. Buttons are tested independently, so overlapping ones
		// would all fire.
		Touch touch = Input.GetTouch(0);
			//if we clicked the start button
			if (guiStart.HitTest(touch.position, Camera.main)){
			//LevelSelect - start the game and load the first game level
			Application.LoadLevel("Level1");

				
			}
			//load button
			if (guiLoad.HitTest(touch.position, Camera.main)){
			
			Application.LoadLevel("LoadLevel");
				
			}
			//instruction button
			if (guiInstruction.HitTest(touch.position, Camera.main)){
				Application.LoadLevel("instructions");
			}
			//quit the application
			if (guiQuit.HitTest(touch.position, Camera.main)){
				
				Application.Quit();
			}
		}
	}


	
	IEnumerator MyMethod(){
		
		yield return new WaitForSeconds(2f);
	}

}
