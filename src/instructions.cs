/*
 * Returns to the Main Menu scene when Escape, which Unity maps to the Android back button, is
 * pressed.
 */
using UnityEngine;

public class instructions : MonoBehaviour {
		
	// Update is called once per frame
	void Update () {
		//if the back key is pressed return back to the main menu
		if (Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("Main Menu");
		}
	}
}
