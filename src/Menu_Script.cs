/*
 * Tracks which menu is showing as a string and dispatches on it. The main menu draws START GAME
 * and QUIT GAME buttons that pass a name to NavGate, the only setter of CurrentMenu. The other
 * branches load scene Level1 or quit the application.
 */
using UnityEngine;

public class Menu_Script : MonoBehaviour {
	public string CurrentMenu;

	void Start()
		{
		CurrentMenu = "Main Menu";
		}
	
	void OnGUI()
		{
		if (CurrentMenu == "Main Menu") 
			{
			Menu_Main();
			}	
	
			if(CurrentMenu == "START GAME")
			{
				Menu_StartGame();
			}

			if(CurrentMenu == "QUIT GAME")
			{
				Menu_QuitGame();
			}
	

		}
	
	public void NavGate(string nextMenu)
		{
			CurrentMenu = nextMenu;
		}
	
	void Menu_Main()
		{
		

			if (GUI.Button (new Rect (10, 10, 200, 50), "START GAME"))
			   {
					NavGate("START GAME");
				}
				
	
			if (GUI.Button (new Rect (10, 60, 200, 50), "QUIT GAME"))
				{
					NavGate("QUIT GAME");
				}
			}

	void Menu_StartGame()
		{
			Application.LoadLevel("Level1");
		
		}
	 
	void Menu_QuitGame()
		{
			Application.Quit();
		}
		
	}
