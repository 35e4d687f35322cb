/*
 * Releases three extra balls when this falling power-up reaches an object tagged SkateBoard. It
 * clones the extraBall template at three fixed points, pushes each one upward and destroys itself.
 * The template is kept inactive except during cloning, because Instantiate copies its active
 * state. A ball hit turns off collisions between layers 12 and 13. Catching the power-up or its
 * falling below y -9.5 turns them back on.
 */
using UnityEngine;

public class power_ball : MonoBehaviour {

	TouchLogic TL;
	public GameObject slider;

	//initial position of the ball for on the x axis. (values can be changed)
	Vector3[]position = new Vector3[3] {new Vector3(-8.0f,-6,0),new Vector3(0.0f,-5,0),new Vector3(8.0f,-6,0)};

	public GameObject gm;

	//Rotation used for the cloned balls.
	Quaternion rotation = Quaternion.identity;


	//game object creation for the cloned balls.
	public GameObject extraBall;

	//The template ball is kept inactive until it is cloned.
	void Start(){
		extraBall.SetActive (false);

	}



	//Timer availability for further uses of powerups.
	public float myTimer=3.0f;

	public float UpperLimit;
	public float LowerLimit;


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

			//Activates the template so that the clones start active.
			extraBall.SetActive(true);

			//code for cloning the balls in the 3 position.
			for(int i=0; i<3; i++) {
					

				//The cloning code mostly
				GameObject clone = (GameObject)Instantiate(extraBall, position[i], rotation);
					

				//Gives each clone an upward push.
				clone.rigidbody2D.AddForce(new Vector2(0.0f, 30.0f));
					

				//Uses to make the clone detect the skateBoard.
				Physics2D.IgnoreLayerCollision(12, 13, false);

			}

			//Destroy the powerups for it to be unrecovered. 
			Destroy (gameObject);

			//Deactivates the template ball again.
			extraBall.SetActive(false);
			
		}
	}






}
