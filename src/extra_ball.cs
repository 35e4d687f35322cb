/*
 * Moves an extra ball that launches itself on its first frame with a random sideways force and an
 * upward one, and is destroyed once it falls below lowerLimit. It plays a pitch-varied sound
 * whenever it touches the object named slider2.
 */
using UnityEngine;

public class extra_ball : MonoBehaviour {


	private bool ballIsActive;						//Boolean to determine if the ball has already been put in motion.


	private Vector2 ballInitialForce;				//The Vector force to be applied to ball at start.
	public GameObject playerObject;
	public GameObject GM;
	public float upperLimit;						//Y coordinate of the upper limit.
	public float lowerLimit;						//Y coordinate below which the ball is destroyed.
	public AudioClip redball;						//Sound to play when the ball hits the slider.
	public float ballSpeed = 100;					//Speed of the ball.

	// Use this for initialization
	void Start () {


		// The int overload of Random.Range excludes the maximum, so the sideways force falls
		// between -360 and 359 while the upward force stays at 350.
		int randomforce = UnityEngine.Random.Range (-360, 360);
		ballInitialForce = new Vector2 (randomforce, 350);			//Sets where to start the ball to move.
		ballIsActive = false;										//The ball is not active.


	}
	
	// Update is called once per frame
	void Update () {

		ballControl ();
	}




	//Puts the ball in motion once, then destroys it when it drops below the lower limit.
	public void ballControl() {

		// The launch happens on the first Update rather than in Start, so the force is applied to
		// a ball that is already active in the scene.
		if (!ballIsActive) {

			rigidbody2D.isKinematic = false;						//Physics is now active.
			rigidbody2D.AddForce(ballInitialForce);					//Adds force to ball to get it moving.
			// Flipping to true here makes the launch run only once, and lets the check below run
			// in the same frame.
			ballIsActive = !ballIsActive;							//The ball active setting is inverted.

		}


		if (ballIsActive) {

			//Check to see if ball has dropped off screen, then remove the ball.
			if (transform.position.y < lowerLimit) {

				ballIsActive = !ballIsActive;
				// Destroy takes effect at the end of the frame, so the line after it still runs on
				// this object.
				Destroy(gameObject);
				rigidbody2D.isKinematic = true;

			}

		}

	}

	//Enter the initial speed to move the ball.
	public void initialBallSpeed() {

		rigidbody2D.AddForce (ballInitialForce);

	}


	//All collision code goes here.
	void OnCollisionEnter2D (Collision2D collidingObject) {
	
	

		// Matches by object name, not tag, so only a board named exactly slider2 triggers the
		// sound.
		if (collidingObject.gameObject.name == "slider2") {			//Play this sound when colliding with player "slider" object.
			
			audio.clip = redball;
			// Random pitch between 0.7 and 1.2 keeps repeated bounces from sounding the same.
			audio.pitch = UnityEngine.Random.Range(0.7f, 1.2f);
			audio.Play();
		}
		
	
	}






}
