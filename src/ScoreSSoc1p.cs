using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Sits on the ball: its own Rigidbody is taken in Start and goal, post and crossbar sensors are
/// found by tag in OnTriggerEnter.
/// </summary>
public class ScoreSSoc1p : MonoBehaviour {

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
	public Text WinText;
	public GameObject CoinImg;
	public Text CoinsEarnedText;
	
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

	public GameObject loadscreen;

	void Start() { //Initialize things

		// Gravity is a global setting, so it is set here in case another scene changed it.
		Physics.gravity = new Vector3( 0f, -9.81f, 0f );

		loadscreen.SetActive(false);

		GameControl.control.displayRtex();
		GameControl.control.displayBtex();

		rb = GetComponent<Rigidbody>();
		redscore = 0;
		bluescore = 0;
		SetScoreText();
		WinText.text = string.Empty;
		CoinImg.SetActive(false);
		CoinsEarnedText.text = string.Empty;

		jumptext.text = "jump";
		kicktext.text = "kick";

		gameover = false;
		restart = false;
		scoring = true;
		goooalr = false;
		goooalb = false;

		// The match runs 30% faster than real time; nextround puts this value back after every
		// slow-motion spell.
		Time.timeScale=1.3f;

		// Adds 3 per match started; RestartGame compares this total against maxGamesMinusOne and
		// maxGames to pick the scene.
		GameControl.control.secretint += 3;

		GameControl.control.currentGame = 1;

		// Recording starts half a second after Start; Invoke delays follow Time.timeScale, so at
		// 1.3 this is about 0.38 real seconds.
		Invoke( "StartReplayRecord", 0.5f );


	}

	void StartReplayRecord(){
		_EveryplayUI.controlreplays.StartRecording();
	}

	/// <summary>
	/// Only pauses inside its own coroutine and nothing follows the wait, so starting it does not
	/// hold back the goal handling.
	/// </summary>
	IEnumerator startwait() {
		yield return new WaitForSeconds (4);
	}

	/// <summary>
	/// The celebration objects are shown by scale, 1.4 while a goal is celebrated and 0 otherwise,
	/// rather than by being switched on and off.
	/// </summary>
	void Update(){

		if (goooalr == true) {
			YayRed.transform.localScale = new Vector3( 1.4f, 1.4f, 1f );
		} else {
			YayRed.transform.localScale = new Vector3( 0f, 0f, 0f );
		}
	
		if (goooalb == true) {
			YayBlue.transform.localScale = new Vector3( 1.4f, 1.4f, 1f );
		} else {
			YayBlue.transform.localScale = new Vector3( 0f, 0f, 0f );
		}
	}

	void slomo(){ //THIS IS WHERE WE CHANGE THE SIM SPEED!
		Time.timeScale=0.3f;
	}

	/// <summary>
	/// Both goal branches check scoring and restart, so after the final goal no further points or
	/// resets happen.
	/// </summary>
	void OnTriggerEnter(Collider goal) {

		if (scoring && goal.gameObject.tag == "PointR")
		{
			//Only if we're not resetting from a score
			if (!restart) {
				redscore = redscore + 1;
				AudioSource.PlayClipAtPoint (redgoal, new Vector3 (0f, 1f, -17), SFXlevel);
				SetScoreText ();

				goooalr = true;

				// Cleared before the reset is scheduled, so a second trigger from the same ball
				// crossing cannot add another point.
				canscore ();

				slomo ();

				StartCoroutine (startwait ());
				// Invoke runs on scaled time; at 0.3 speed a 0.5 second delay lasts about 1.7 real
				// seconds.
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

				StartCoroutine (startwait ());
				Invoke ("nextround", 0.5f);
			}
		}

		// Only touches the ball; it scores nothing but still blocks scoring until nextround runs.
		if (scoring && goal.gameObject.tag == "NoGoal"){ //This is for the sensors that are 
			//top and below the crossbar
			AudioSource.PlayClipAtPoint(bluegoal, new Vector3 (0f, 1f, -17), SFXlevel);
			canscore ();
			slomo ();
			Invoke ("nextround", 0.2f); //this "catches" the ball
		}

		// Has no scoring check, so post hits sound even during slow motion and after the match has
		// ended.
		if(goal.gameObject.tag == "Post") { //if the ball hits the post, the correct sound is played
			AudioSource.PlayClipAtPoint(hitpost, new Vector3 (0f, 1f, -17), SFXlevel);
		}
	}

	void canscore(){ //this is how we stop from scoring twice with one goal
		//Without this
		//every time the ball entered the goals, it would trigger twice
		//then give a player two points
		scoring = false;
	}

	/// <summary>
	/// Every delayed reset ends up here; it turns scoring back on, hides both celebrations and puts
	/// the ball and all eight players at fixed starting spots.
	/// </summary>
	void nextround(){ //this is how we reset stuff
		scoring = true;
		goooalr = false;
		goooalb = false;


		// Speeds are cleared before the move so the ball does not carry its old momentum from the
		// new spot.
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

		// Undoes slomo; this must match the speed set in Start or the match pace changes after the
		// first goal.
		Time.timeScale=1.3f;

	}
	/// <summary>
	/// Called after every goal, so the match-end checks here run on the same step as the deciding
	/// point.
	/// </summary>
	void SetScoreText(){
		RedScore.text = "Red: " + redscore.ToString ();
		// Reaching 5 red goals is a player win worth 2 coins a goal, for example 5 goals gives 10
		// coins.
		if (redscore >= 5) { //when the score reaches some amount, the game ends

				WinText.color = Color.red;
			WinText.text = "You WIN!";
			GameControl.control.playerCoins += redscore * 2;
			GameControl.control.totalplayercoins += redscore * 2;
			GameControl.control.wins01 += 1;
			CoinImg.SetActive (true);
			CoinsEarnedText.text = "+ " + redscore * 2;

			GameControl.control.Save();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

		GameOver ();
			AudioSource.PlayClipAtPoint(end, new Vector3 (0f, 1f, -17), 1);
		}

		BlueScore.text = "Blue: " + bluescore.ToString ();
		// On a loss the player is still paid 1 coin for each of their own red goals, for example a
		// 3 to 5 loss gives 3.
		if (bluescore >= 5) { //when the score reaches some amount, the game ends
			WinText.color = Color.blue;
			WinText.text = "BLUE WINS!";
			GameControl.control.playerCoins += redscore;
			GameControl.control.totalplayercoins += redscore;
			GameControl.control.losses01 += 1;
			CoinImg.SetActive (true);
			CoinsEarnedText.text = "+ " + redscore;

			GameControl.control.Save();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

			GameOver ();
			AudioSource.PlayClipAtPoint(end, new Vector3 (0f, 1f, -17), 1);
		}
	}

	/// <summary>
	/// Does something only once the match has ended, when this button reads "Random".
	/// </summary>
	public void RandomGame(){ //Jump button functionality pre-gameover

		if (restart) {
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			GameControl.control.PlayAd1p();
		}
	}

	public void RestartGame(){ //Jump button functionality post-gameover

		// The two checks are secretint at or below maxGamesMinusOne and secretint at or above
		// maxGames; if neither holds, the button does nothing.
		if (restart && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne) {
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene (1);
		} else if(restart && GameControl.control.secretint >= GameControl.control.maxGames) {
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene (13);

		}
	}

	/// <summary>
	/// Moves the two control buttons onto the results screen and relabels them; setting restart
	/// locks out further goals.
	/// </summary>
	void GameOver() { //The functionality of the buttons after a game ends
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3( -360f, 180f, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3( -130f, 180f, 0);
		gameover = true;
		restart = true;
		jumptext.text = "Restart";
		kicktext.text = "Random";
		_EveryplayUI.controlreplays.ReplayButtonsOn();
	}
}
