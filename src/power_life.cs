/*
 * Grants an extra life. When this falling power-up reaches an object tagged SkateBoard, it sends
 * Power_Life to the GM object and destroys itself. A ball hit turns off collisions between layers
 * 12 and 13, and catching the power-up or its falling below y -9.5 turns them back on.
 */
using UnityEngine;

public class power_life : MonoBehaviour {

	public GameObject GM;

	//Timer availability for further uses of powerups.
	public float myTimer=10.0f;


	// Update is called once per frame by the end(after all the initializations in other scripts)
	void Update () {
		
		//destroys the powerups when outside the screen. easier way to use debug cuz it does not load physics.
		if(transform.position.y<-9.5) {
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
			
			Physics2D.IgnoreLayerCollision(12, 13, true);
			
			Debug.Log("Collided with 2nd" + coll.gameObject.name);
			
		}
		
		
		//executed upon collision with skateboard.
		if(coll.gameObject.tag=="SkateBoard") {
			
			//to know which gameobject the powerups is colliding with.
			Debug.Log("Collided with" + coll.gameObject.name);

			// GM needs a component with a Power_Life method, because SendMessage by default
			// requires a receiver and logs an error when none is found.
			GM.SendMessage("Power_Life");


			Physics2D.IgnoreLayerCollision(12, 13, false);
			
			//Destroy the powerups.
			Destroy (gameObject);
			
		}
	}






}
