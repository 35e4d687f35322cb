/*
 * Drives the board and shapes how the ball rebounds. Update shifts the board by device tilt,
 * clamps x to xMin–xMax and pins y to ySkateBoard. On each collision, the contact's horizontal
 * offset from the board centre picks a band that sets a sideways push and a rebound speed. The
 * colliding object's name picks a sound. FixedUpdate sets velocity from the moveLeft and moveRight
 * flags and, when flagEnglish is set, gives whiteball the board's direction at unit speed.
 */
using UnityEngine;
[RequireComponent (typeof(Rigidbody2D))]
[RequireComponent (typeof(BoxCollider2D))]
public class TouchLogic : MonoBehaviour {
	
	private Vector2 playerPosition;
	public float playerVelocity=0.2f;
	public float boundary;
	public float xMin;
	public float xMax;
	public float ySkateBoard;
	private int playerLives;
	private int playerPoints;
	public AudioClip powerBall;
	public AudioClip powerUp;
	public AudioClip life;
	public AudioClip bomb;
	private float english;
	private Vector3 englishNew;
	private bool flagEnglish;
	public GameObject whiteball;
	private bool moveLeft,moveRight;

	// Use this for initialization
	void Start () {
		playerPosition=gameObject.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		

		
		// Moves along local x by tilt times 1.1 units per frame, not per second, so a tilt of 0.5
		// moves 0.55 units each frame.
		transform.Translate(Input.acceleration.x*1.1f,0,0);
		// Clamping after the move keeps the board in range, so x 4 with xMax 3 becomes 3; building
		// a Vector2 also sets z to 0.
		transform.position = new Vector2(Mathf.Clamp(transform.position.x,xMin,xMax),ySkateBoard);
		}



	

	void OnCollisionEnter2D (Collision2D collInfo)
		{
			foreach (ContactPoint2D contact in collInfo.contacts) 
				{
					// In this callback otherCollider is this board's own collider and collider is
					// the other body, so only contacts touching this board's collider are handled.
					if (contact.otherCollider == collider2D)
				
					{
						// The offset from the board centre is negative to the left. A board at x 1
						// and a contact at 0 give -1, which falls in the -1.2 to -0.8 band: a push
						// of -300 along the board's right axis, sending the ball left.
						english = contact.point.x - transform.position.x;
					 	Debug.Log("eng:"+ english);
						if (-2.6f <= english && english <= -1.8f) 
							{
										contact.collider.rigidbody2D.AddForce (transform.right * english*400);
										// Sends the ball straight up at speed 9, whatever the
										// board's own velocity; the outer bands use 9 and the
										// inner ones 12, and the push gives the sideways part.
										contact.collider.rigidbody2D.velocity = Vector2.up * 9f;
							}
						if (-1.8f < english && english <= -1.2f) 
							{
										contact.collider.rigidbody2D.AddForce (transform.right * english*350);
										contact.collider.rigidbody2D.velocity = Vector2.up * 9f;
							}
						if (-1.2f < english && english <= -0.8f) 
							{
										contact.collider.rigidbody2D.AddForce (transform.right * english*300);
										contact.collider.rigidbody2D.velocity = Vector2.up * 9f;
							}
						if (-0.8f < english && english <= -0.4f) 
							{
										contact.collider.rigidbody2D.AddForce (transform.right * english*90);
										contact.collider.rigidbody2D.velocity = Vector2.up * 12f;
							}
						if (-0.4f < english && english < 0) 
							{
										contact.collider.rigidbody2D.AddForce (transform.right * english*90);
										contact.collider.rigidbody2D.velocity = Vector2.up * 12f;
							}
							// A dead-centre hit adds zero force, so only the speed-12 velocity
							// change applies.
							if (english == 0) 
							{
								contact.collider.rigidbody2D.AddForce (transform.right * english*90);
								contact.collider.rigidbody2D.velocity = Vector2.up * 12f;
							}
						if (2.55f >= english && english >= 1.8f) 
							{
								contact.collider.rigidbody2D.AddForce (transform.right * english*400);
								contact.collider.rigidbody2D.velocity = Vector2.up * 9f;
							}
						if (1.8f > english && english >= 1.2f) 
							{
								contact.collider.rigidbody2D.AddForce (transform.right * english*350);
								contact.collider.rigidbody2D.velocity = Vector2.up * 9f;
							}
						if (1.2f > english && english >= 0.8f) 
							{
								contact.collider.rigidbody2D.AddForce (transform.right * english*300);
								contact.collider.rigidbody2D.velocity = Vector2.up * 9f;
							}
						if (0.8f > english && english >= 0.4f) 
							{
								contact.collider.rigidbody2D.AddForce (transform.right * english*90);
								contact.collider.rigidbody2D.velocity = Vector2.up * 12f;
							}
						if (0.4f > english && english > 0) 
							{
								contact.collider.rigidbody2D.AddForce (transform.right * english*90);
								contact.collider.rigidbody2D.velocity = Vector2.up * 12f;
							}
					}
				}
				// The sound checks run once per collision, outside the contact loop, and match the
				// exact object name.
				if (collInfo.gameObject.name == "PowerUp") 
					{
						audio.clip=powerUp;
						audio.pitch =Random.Range(0.7f,1.2f);
						audio.Play();
					}
				if (collInfo.gameObject.name == "Bomb") 
					{
						audio.clip=bomb;
						audio.pitch =Random.Range(0.7f,1.2f);
						audio.Play();
					}
				if (collInfo.gameObject.name == "Life") 
					{
						audio.clip=life;
						audio.pitch =Random.Range(0.7f,1.2f);
						audio.Play();
					}
				if (collInfo.gameObject.name == "PowerBalls") 
					{
						audio.clip=powerBall;
						audio.pitch =Random.Range(0.7f,1.2f);
						audio.Play();
					}
			
		}
		void FixedUpdate()
		{
				if (moveRight) 
				{
					// In FixedUpdate, Time.deltaTime is the fixed step, so playerVelocity 0.2 with
					// a 0.02 s step gives 0.004 units per second.
					rigidbody2D.velocity = Vector2.right * playerVelocity * Time.deltaTime;
				}

				if(moveLeft)
				{
					rigidbody2D.velocity = -Vector2.right * playerVelocity * Time.deltaTime; 
				}

		if (flagEnglish) 
			 whiteball.rigidbody2D.velocity = rigidbody2D.velocity.normalized ;
			
		}
	
}
