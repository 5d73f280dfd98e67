using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same match flow as ScoreSSoc1p without the load screen, coins, replay recording or win text; it
/// ends at 100 goals and its end buttons do nothing.
/// </summary>
public class ScoreSSoc1pCOPY : MonoBehaviour {

	public Rigidbody p1;
	public Rigidbody p11;
	public Rigidbody p2;
	public Rigidbody p22;
	public Rigidbody p3;
	public Rigidbody p33;
	public Rigidbody p4;
	public Rigidbody p44;

	public Rigidbody rb;
	public Text RedScore;
	public Text BlueScore;
	public GameObject jumpButton;
	public GameObject kickButton;
	
	public Text jumptext;
	public Text kicktext;

	public AudioClip bluegoal;
	public AudioClip redgoal;
	public AudioClip hitpost;
	public AudioClip end;

	public float SFXlevel;

	public GameObject YayRed;
	public GameObject YayBlue;

	private int redscore;
	private int bluescore;

	private bool gameover;
	private bool restart;
	private bool scoring;
	private bool goooalr;
	private bool goooalb;

	void Start() { //Initialize things

		// Gravity is global, so it is reset here in case another scene changed it.
		Physics.gravity = new Vector3( 0f, -9.81f, 0f );

		rb = GetComponent<Rigidbody>();
		redscore = 0;
		bluescore = 0;
		// Called while both scores are 0, only to fill in the score labels.
		SetScoreText();
		jumptext.text = "jump";
		kicktext.text = "kick";
		gameover = false;
		restart = false;
		scoring = true;
		goooalr = false;
		goooalb = false;

		// The match runs 30% faster than real time; nextround restores this after each slowdown.
		Time.timeScale=1.3f;

	}

	void Update(){

		if (goooalr == true) {
			YayRed.transform.localScale = new Vector3 (1.4f, 1.4f, 1f);
		} else {
			YayRed.transform.localScale = new Vector3 (0f, 0f, 0f);
		}

		if (goooalb == true) {
			YayBlue.transform.localScale = new Vector3 (1.4f, 1.4f, 1f);
		} else {
			YayBlue.transform.localScale = new Vector3 (0f, 0f, 0f);
		}
	}
	void slomo(){ //THIS IS WHERE WE CHANGE THE SIM SPEED!
		Time.timeScale=0.3f;
	}
	
	void OnTriggerEnter(Collider goal) {
		
		if (scoring && goal.gameObject.tag == "PointR")
		{
			//Only if we're not resetting from a score
			if (!restart) {
				redscore = redscore + 1;
				AudioSource.PlayClipAtPoint (redgoal, new Vector3 (0f, 1f, -17), SFXlevel);
				SetScoreText ();

				goooalr = true;

				canscore ();

				slomo();

				// Invoke waits in scaled time, so at 0.3 speed this is about 1.7 real seconds.
				Invoke ("nextround", 0.5f);
			}
		} 
		if (scoring && goal.gameObject.tag == "PointL"){ 
			if (!restart) {
				bluescore = bluescore + 1;
				AudioSource.PlayClipAtPoint (redgoal, new Vector3 (0f, 1f, -17), SFXlevel);
				SetScoreText ();
				canscore ();

				goooalb = true;

				slomo ();

				Invoke ("nextround", 0.5f);
			}
		}

		// Only touches the ball and scores nothing, but it still blocks scoring until the reset.
		if (scoring && goal.gameObject.tag == "NoGoal"){ //This is for the sensors that are 
			//top and below the crossbar
			AudioSource.PlayClipAtPoint(bluegoal, new Vector3 (0f, 1f, -17), SFXlevel);
			canscore ();
			slomo ();
			Invoke ("nextround", 0.2f); //this "catches" the ball
		}

		if(goal.gameObject.tag == "Post") { //if the ball hits the post, the correct sound is played
			AudioSource.PlayClipAtPoint(hitpost, new Vector3 (0f, 1f, -17), SFXlevel);
		}
	}
	
	/// <summary>
	/// Stops a single ball crossing, which fires the trigger more than once, from scoring twice.
	/// </summary>
	void canscore(){ //this is how we stop from scoring twice with one goal
		//Without this
		//every time the ball entered the goals, it would trigger twice
		//then give a player two points
		scoring = false;
	}
	
	/// <summary>
	/// Puts the ball and players back at fixed spots and restores the 1.3 match speed set in Start.
	/// </summary>
	void nextround(){ //this is how we reset stuff
		scoring = true;
		goooalr = false;
		goooalb = false;


		rb.velocity = Vector3.zero;
		rb.angularVelocity = Vector3.zero;
		rb.transform.position = new Vector3( 0f, 7f, 0.25f ); //Resets Ball
		
		
		p1.velocity = Vector3.zero;
		p1.angularVelocity = Vector3.zero;
		p1.transform.position = new Vector3 (-2f, 1f, 0f); //Pl enters bounds
		p1.transform.rotation = Quaternion.identity;

		p11.velocity = Vector3.zero;
		p11.angularVelocity = Vector3.zero;
		p11.transform.position = new Vector3 (-6f, 1f, 0f); //Pl enters bounds
		p11.transform.rotation = Quaternion.identity;
		
		p2.velocity = Vector3.zero;
		p2.angularVelocity = Vector3.zero;
		p2.transform.position = new Vector3 (2f, 1f, 0f); //Pl enters bounds
		p2.transform.rotation = Quaternion.identity;

		p22.velocity = Vector3.zero;
		p22.angularVelocity = Vector3.zero;
		p22.transform.position = new Vector3 (6f, 1f, 0f); //Pl enters bounds
		p22.transform.rotation = Quaternion.identity;

		p3.velocity = Vector3.zero;
		p3.angularVelocity = Vector3.zero;
		p3.transform.position = new Vector3 (-4f, 1f, 0f); //Pl enters bounds
		p3.transform.rotation = Quaternion.identity;

		p33.velocity = Vector3.zero;
		p33.angularVelocity = Vector3.zero;
		p33.transform.position = new Vector3 (-8f, 1f, 0f); //Pl enters bounds
		p33.transform.rotation = Quaternion.identity;
		
		p4.velocity = Vector3.zero;
		p4.angularVelocity = Vector3.zero;
		p4.transform.position = new Vector3 ( 4f, 1f, 0f); //Pl enters bounds
		p4.transform.rotation = Quaternion.identity;

		p44.velocity = Vector3.zero;
		p44.angularVelocity = Vector3.zero;
		p44.transform.position = new Vector3 ( 8f, 1f, 0f); //Pl enters bounds
		p44.transform.rotation = Quaternion.identity;

		Time.timeScale=1.3f;


	}
	void SetScoreText(){
		RedScore.text = "Red: " + redscore.ToString ();
		// The match ends at 100 goals for either side, with no text or reward.
		if (redscore >= 100) { //when the score reaches some amount, the game ends
			
			GameOver ();
			AudioSource.PlayClipAtPoint(end, new Vector3 (0f, 1f, -17), 1);
		}
		
		BlueScore.text = "Blue: " + bluescore.ToString ();
		if (bluescore >= 100) { //when the score reaches some amount, the game ends
			GameOver ();
			AudioSource.PlayClipAtPoint(end, new Vector3 (0f, 1f, -17), 1);
		}
	}
	
	public void RandomGame(){ //Jump button functionality pre-gameover
	}
	
	public void RestartGame(){ //Jump button functionality post-gameover
	}
	
	void GameOver() { //The functionality of the buttons after a game ends
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3( -360f, 180f, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3( -130f, 180f, 0);
		gameover = true;
		// After this, goals no longer count because both goal branches check restart.
		restart = true;
		jumptext.text = "Restart";
		kicktext.text = "Random";
	}
}
