/*
 * Counts ball collisions on a brick. On the hit that reaches hitsToKill, it sends its points to
 * the object tagged GM and removes itself.
 */
using UnityEngine;

public class brick_behaviour : MonoBehaviour {
	
	public int hitsToKill;		//The number of hits needed to destory castle. (works for bricks)
	public int points;			//Points awarded when destoryed.
	
	private int numberOfHits;	//Current number of hits.
	
	// Use this for initialization
	void Start () {
		
		numberOfHits = 0;			//Initialise the number of hits made.
		
	}
	
	// Every time the ball hits this game object a count is increased, untill the count reaches the number of hits to kill,
	// in which case the gameObject is destoryed and points are added to the master game object running the game.
	void OnCollisionEnter2D (Collision2D collision) {
		
		numberOfHits++;
		// With hitsToKill 3 the brick goes on the third collision. The count starts at 1 after the
		// first hit, so a value of 0 or below never matches.
		if(numberOfHits == hitsToKill) {
			GameObject gM = GameObject.FindGameObjectsWithTag("GM")[0];
			gM.SendMessage("addPoints", points);
			Destroy(gameObject);
		}
		
	}
}
