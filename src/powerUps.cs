/*
 * Enlarges the board to a 2 by 1.8 scale when this falling power-up reaches an object tagged
 * SkateBoard, then hides and stops itself. A ball hit turns off collisions between layers 12 and 13
 * so the power-up keeps falling. Catching it or dropping below y -12 turns them back on. Update then
 * counts myTimer down by frame time, and once it runs out sizes the board back to 1.5 by 1.8 and
 * destroys the power-up.
 */
using UnityEngine;

public class powerUps : MonoBehaviour {

	public GameObject skateBoard;

	//Boolean for animation flow(if statement).
	bool check=false;

	//Timer to bring the skateboard back to its normal size, counted down with Time.deltaTime.
	public float myTimer=3.0f;

	//Initializer not really necessary
	void Start () {

	}

	//Function to execute when the powerUps collides with SkateBoard.
	void OnCollisionEnter2D(Collision2D coll) {
		
		
		
		//The code executes if the powerUps is colliding to a gameobject with tag "Ball".
		if(coll.gameObject.tag=="Ball" ) {

			//Ignores the collision-bounce of powerups with ball
			rigidbody2D.isKinematic = false;

			// IgnoreLayerCollision is a global setting, so it affects every object on layers 12
			// and 13 until some script turns it back on.
			Physics2D.IgnoreLayerCollision(12, 13, true);

			Debug.Log("Collided with 2nd" + coll.gameObject.name);

		}

		//The code executes if the powerUps is colliding to a gameobject with tag "SkateBoard".
		if(coll.gameObject.tag=="SkateBoard") {
			
			//to know which gameobject the powerups is colliding with.
			Debug.Log("Collided with" + coll.gameObject.name);
			
			//Changes the boundaries of skateboard.
			skateBoard.transform.localScale = new Vector3(2.0f, 1.8f, 0);

			//Takes the powerups out of play after its collision; Update destroys it once myTimer has run out.
			renderer.enabled = false;
			collider2D.enabled = false;
			rigidbody2D.isKinematic = true;
			Physics2D.IgnoreLayerCollision(12, 13, false);

			//For the myTimer to be executed.
			check = true;

		}
	}
	// Update is called once per frame and at the very end
	void Update () {




	
		//myTimer is used to get back the size of skateBoard back to normal.
		if(check==true) {
			
			//timer to be decreased per frame. deltaTime is the time(float) taken by every frame between the previous frame to be executed(present). whew.
			myTimer -= Time.deltaTime;
			//logs the timer in the debugLog for behaviour trial.
			Debug.Log("timer" + myTimer);

			//If the timer runs out, the skateboard will get back to its normal boundaries after the execution of powerups. :)
			if(myTimer<=0) {
				
				//normalized here. 1.5 is the EXACT length of the skate board and 1.8 is the width tho I mistakened it to height coz of 0 being in z.
				skateBoard.transform.localScale = new Vector3(1.5f,1.8f,0);
				
				Debug.Log("working");
				
				Destroy (gameObject);
			}
		}

		//For the powerups to get destroyed when outside the screen.
		if(gameObject.transform.position.y < -12.0f) {
			
			Destroy(gameObject);
			
			Debug.Log("destroyed");
			
			Physics2D.IgnoreLayerCollision(12, 13, false);
		}

	}
}
