/*
 * Shrinks the board to a 0.7 by 1.8 scale when this falling power-up reaches an object tagged
 * SkateBoard, then hides and stops itself. A ball hit first turns off collisions between layers 12
 * and 13 so the power-up keeps falling. Catching it or dropping below y -10 turns them back on. The
 * check flag then lets Update count myTimer down from 2 seconds of frame time, and once it runs out
 * the board gets back its normal 1.5 by 1.8 scale and the power-up is destroyed.
 */
using UnityEngine;

public class power_down : MonoBehaviour {

	public GameObject skateBoard;

	//Flag that starts the timer.
	bool check=false;

	//Timer to bring the skateboard back to its normal size, counted down with Time.deltaTime.
	public float myTimer=2.0f;

	// Update is called once per frame by the end(after all the initializations in other scripts)
	void Update () {

		//myTimer is used to get back the size of skateBoard back to normal.
		if(check==true) {
			
			//timer to be decreased per frame. deltaTime is the time(float) taken by every frame between the previous frame to be executed(present). whew.
			myTimer -= Time.deltaTime;
			//logs the timer in the debugLog for behaviour trial.
			Debug.Log("timer" + myTimer);
			
			//If the timer runs out, the skateboard will get back to its normal boundaries after the execution of powerups. :)
			if(myTimer<=0) {
				
				//normalized here. 1.5f is the EXACT length of the skate board and 1.8 is the width tho I mistakened it to height coz of 0 being in z.
				skateBoard.transform.localScale = new Vector3(1.5f,1.8f,0);
				
				Debug.Log("working");
				
				Destroy (gameObject);
			}
		}
		//destroys the powerups when outside the screen. easier way to use debug cuz it does not load physics.
		if(gameObject.transform.position.y<-10) {
			Destroy(gameObject);
			
			Debug.Log("destroyed");
			
			Physics2D.IgnoreLayerCollision(12, 13, false);
		}
	}

	//Code executed upon collision of this powerups with another object.
	void OnCollisionEnter2D(Collision2D coll) {
		
		
		
		//Upon colliding with the ball, the physics is altered in a way the power ups does not reverse its movement.
		if(coll.gameObject.tag=="Ball" ) {
			
			//collision bounce back is stopped.
			rigidbody2D.isKinematic = false;
			
			// A global setting for all objects on layers 12 and 13, shared with the other
			// power-ups, so whichever script called it last decides the state.
			Physics2D.IgnoreLayerCollision(12, 13, true);
			
			Debug.Log("Collided with 2nd" + coll.gameObject.name);
			
		}
		
		
		//executed upon collision with skateboard.
		if(coll.gameObject.tag=="SkateBoard") {
			
			//to know which gameobject the powerups is colliding with.
			Debug.Log("Collided with" + coll.gameObject.name);
			
			//Changes the boundaries of skateboard.
			skateBoard.transform.localScale = new Vector3(0.7f, 1.8f, 0);


			//to make it execute myTimer
			check=true;

			Physics2D.IgnoreLayerCollision(12, 13, false);

			//Takes the powerups out of play; Update destroys it once myTimer has run out.
			renderer.enabled = false;
			collider2D.enabled = false;
			rigidbody2D.isKinematic = true;
			
		}
	}
}
