/*
 * The game manager on the object tagged GM. It keeps the player's lives and points: the ball takes
 * a life when it is lost, a brick adds its points when it goes, and the life power-up gives a life.
 */
using UnityEngine;

public class GM : MonoBehaviour {
	public int lives;
	public int points;

	void TakeLife() {
		lives--;
	}

	void addPoints(int brickPoints) {
		points += brickPoints;
	}

	void Power_Life() {
		lives++;
	}
}
