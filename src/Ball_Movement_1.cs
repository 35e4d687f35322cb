/*
 * Keeps the ball riding on the board until launch, then watches for its loss. A touch inside an
 * 800-pixel square centred on screen, or Space, makes the rigidbody dynamic and adds an upward
 * force once, and the active flag blocks repeat launches. If the ball falls below lowerLimit, it
 * is reset to upperLimit above the board, made kinematic again and stopped, so a relaunch starts from
 * rest as the first launch does, and TakeLife is sent to GM.
 * Hitting slider2 plays whiteball at a random pitch.
 */
using UnityEngine;

public class Ball_Movement_1 : MonoBehaviour {
	public float ballSpeed=100;
	private bool ballIsActive;
	private Vector3 ballPosition;
	private Vector2 ballInitialForce;
	public GameObject playerObject;
	public GameObject GM;
	public float upperLimit;
	public float lowerLimit;
	private Rect rect;
	private float english;
	public AudioClip whiteball;


	void Start () {
		ballInitialForce=new Vector2(0.0f,500.0f);
		ballIsActive=false;
		ballPosition=transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		// Rebuilt every frame from the current screen size, so on a 1080x1920 screen it spans x
		// 140–940 and y 560–1360.
		rect =new Rect(Screen.width/2-400,Screen.height/2-400,800,800);
		ballControl();
	}

	public void ballControl(){
		if((Input.touchCount>0&&rect.Contains(Input.GetTouch(0).position))||Input.GetKeyDown(KeyCode.Space))
		{

			if(!ballIsActive)
			{
				rigidbody2D.isKinematic=false;
				rigidbody2D.AddForce(ballInitialForce);
				ballIsActive=!ballIsActive;
			}
		
		}
	
		
		if (!ballIsActive && playerObject!=null) {
			ballPosition.x=playerObject.transform.position.x;
			transform.position=ballPosition;
		}
		if (ballIsActive) 
		{
			if (transform.position.y < lowerLimit)
			{
				ballIsActive = !ballIsActive;
				ballPosition.x=playerObject.transform.position.x;
				ballPosition.y=upperLimit;
				transform.position = ballPosition;
				rigidbody2D.isKinematic=true;
				rigidbody2D.velocity=Vector2.zero;
				GM.SendMessage("TakeLife");
			}
		}
	}
	
	public void initialBallSpeed(){
		
	}

	void OnCollisionEnter2D(Collision2D collidingObject)
	{

		//2D physics collision control
		if (collidingObject.gameObject.name == "slider2") {

			audio.clip=whiteball;
		
			audio.pitch =Random.Range(0.7f,1.2f);
			audio.Play();

						}

	}
	

}
