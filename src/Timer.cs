/*
 * Waits two seconds after start in a coroutine, then loads the scene named Main Menu.
 */
using UnityEngine;
using System.Collections;

public class Timer : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine (ReturnToMainMenu ());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator ReturnToMainMenu()
	{
		yield return new WaitForSeconds(2);
		Application.LoadLevel ("Main Menu");
	}
}
