/*
 * Runs a single-player basketball match against a blue side, from the object whose trigger
 * contacts count as goals. Each PointR or PointL contact adds a point, then SetScoreText refreshes
 * both labels. When a side reaches 3, SetScoreText records a win or loss, awards coins, saves and
 * calls GameOver. Every goal or NoGoal contact blocks scoring, drops time to slow motion and
 * schedules nextround, which returns the ball and four bodies to their start spots and restores
 * speed and scoring. After GameOver sets restart, the jump and shoot buttons become Restart and
 * Random.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_Basketball1p : MonoBehaviour {

	public Rigidbody p1;
	public Rigidbody p2;
	public Rigidbody p3;
	public Rigidbody p4;
	/// <summary>
	/// Overwritten in Start with this object's own Rigidbody, which is the body whose trigger
	/// contacts OnTriggerEnter handles.
	/// </summary>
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

	private int redscore;
    private int bluescore;

    public AudioClip bluegoal;
    public AudioClip redgoal;
    public AudioClip hitpost;
    public AudioClip end;
    /// <summary>
    /// Volume for goal, NoGoal and post sounds; the end clip always plays at 1.
    /// </summary>
    public float SFXlevel;

    private bool gameover;
	private bool restart;

	/// <summary>
	/// Blocks further goal and NoGoal contacts from the first one until nextround runs, so a single
	/// goal cannot be counted twice.
	/// </summary>
	private bool scoring;
	/// <summary>
	/// While set, Update enlarges the matching celebration object; nextround clears both flags.
	/// </summary>
	private bool goooalr;
	private bool goooalb;

	public GameObject YayRed;
	public GameObject YayBlue;

	public GameObject loadscreen;

	// Use this for initialization
	void Start () {
		
		Physics.gravity = new Vector3(0, -9.81f );

		loadscreen.SetActive(false);

		GameControl.control.displayRtex();
		GameControl.control.displayBtex();


		rb = GetComponent<Rigidbody>();
		redscore = 0;
		bluescore = 0;
		// Both scores are 0 here, so this call only writes the starting labels and cannot end the
		// game.
		SetScoreText ();
		WinText.text = string.Empty;

		CoinImg.SetActive(false);
		CoinsEarnedText.text = string.Empty;

		jumptext.text = "jump";
		kicktext.text = "shoot";

		gameover = false;
		restart = false;

		scoring = true;
		goooalr = false;
		goooalb = false;

		// Play runs at 1.3 times real speed; slomo and nextround switch between 0.3 and this
		// value.
		Time.timeScale = 1.3f;

		// The shared counter grows by 3 each time this scene starts; RestartGame reads it against
		// maxGames.
		GameControl.control.secretint += 3;

		// Matches the scene index that RestartGame reloads.
		GameControl.control.currentGame = 5;

		// recorder
		Invoke ("StartReplayRecord", 0.5f);
	}

	IEnumerator startwait() {
		yield return new WaitForSeconds (4);
	}

	void StartReplayRecord() {
		_EveryplayUI.controlreplays.StartRecording ();	
	}

	/// <summary>
	/// Shows a celebration object at scale 2 while its goal flag is set and shrinks it to 0
	/// otherwise, every frame.
	/// </summary>
	void Update() {

		if (goooalr == true) {
			YayRed.transform.localScale = new Vector3 (2f, 2f, 2f);
		} else {
			YayRed.transform.localScale = new Vector3 (0f, 0f, 0f);
		}

		if (goooalb == true) {
			YayBlue.transform.localScale = new Vector3 (2f, 2f, 2f);
		} else {
			YayBlue.transform.localScale = new Vector3 (0f, 0f, 0f);
		}
	}

	//game slows down on goal
	void slomo() {
		// At 0.3, the 0.5 second Invoke before nextround takes about 1.67 real seconds, since
		// Invoke uses scaled time.
		Time.timeScale = 0.3f;
	}

	//if trigger entered, add point and play SFX
	void OnTriggerEnter(Collider goal) {	
		// Only goal and NoGoal contacts depend on scoring; the Post sound below plays on any
		// contact.
		if (scoring == true) {
			if (goal.gameObject.tag == "PointR") {
				// restart turns true at game over, so later goals are ignored.
				if (!restart) {
					
					redscore = redscore + 1;
					AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
					SetScoreText ();
					goooalr = true;
					canscore ();
					slomo ();
					StartCoroutine(startwait());
					// Scheduled on the winning goal too, so after the win screen appears the
					// pieces still reset and timeScale returns to 1.3.
					Invoke ("nextround", 0.5f);
				}
			}
			if (goal.gameObject.tag == "PointL") {
				if (!restart) {
					
					bluescore = bluescore + 1;
					AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
					SetScoreText ();
					canscore ();
					goooalb = true;
					slomo ();
					StartCoroutine(startwait());
					Invoke ("nextround", 0.5f);
				}
			}
			// Not gated by restart, so a NoGoal contact still resets the round after the match
			// ends.
			if (goal.gameObject.tag == "NoGoal") {
				AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0, 1, -17), SFXlevel);
				canscore ();
					slomo ();
					Invoke ("nextround", 0.2f);
			}

		}

		if (goal.gameObject.tag == "Post") {
			AudioSource.PlayClipAtPoint(hitpost, new Vector3(0, 1, -17), SFXlevel);
		}
	}


	void canscore() {
		scoring = false;
	}

	//restart round
	void nextround() {
		// Restores scoring, clears both goal flags, then zeroes motion and places the ball at
		// height 8 and the bodies at x of plus or minus 1.7 and 6.
		scoring = true;
		goooalr = false;
		goooalb = false;
		rb.velocity = Vector3.zero;
		rb.angularVelocity = Vector3.zero;
		rb.transform.position = new Vector3 (0.0f, 8.0f, 0.27f);

		p1.velocity = Vector3.zero;
		p1.angularVelocity = Vector3.zero;
		p1.transform.position = new Vector3 (-1.7f, 2.15f, 0.0f);
		p1.transform.rotation = Quaternion.identity;

		p2.velocity = Vector3.zero;
		p2.angularVelocity = Vector3.zero;
		p2.transform.position = new Vector3 (1.7f, 2.15f, 0.0f);
		p2.transform.rotation = Quaternion.identity;

		p3.velocity = Vector3.zero;
		p3.angularVelocity = Vector3.zero;
		p3.transform.position = new Vector3 (-6.0f, 2.05f, 0.0f);
		p3.transform.rotation = Quaternion.identity;

		p4.velocity = Vector3.zero;
		p4.angularVelocity = Vector3.zero;
		p4.transform.position = new Vector3 (6.0f, 2.05f, 0.0f);
		p4.transform.rotation = Quaternion.identity;

		Time.timeScale = 1.3f;
	}



	//------------------------------
	//given specific point threshold, displays win screen, adds coins and plays SFX
	//------------------------------
	void SetScoreText () {
		RedScore.text = "Red: " + redscore.ToString ();
		// Red reaching 3 is the player's win and pays double the score; for example, a 3 to 2 win
		// adds 6 coins and increments wins05.
		if (redscore >= 3) {
			WinText.color = Color.red;
			WinText.text = "You WIN!";

			GameControl.control.playerCoins += (redscore * 2);
			GameControl.control.totalplayercoins += (redscore * 2);
			GameControl.control.wins05 ++;


			//showcoin
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + (redscore*2);

			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();

			GameOver ();
			AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
		}
		BlueScore.text = "Blue: " + bluescore.ToString ();
		// A blue win still pays coins equal to red's score. A 1 to 3 loss adds 1 coin, and a 0 to
		// 3 loss adds 0 but still shows "+ 0" and increments losses05.
		if (bluescore >= 3) {
			WinText.color = Color.blue;
			WinText.text = "BLUE WINS!";
			GameControl.control.playerCoins += (redscore);
			GameControl.control.totalplayercoins += (redscore);
			GameControl.control.losses05 ++;

			//showcoin
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + (redscore);

			// Coins are saved first, then the menu coin label is refreshed from the new total.
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();

			GameOver ();
			AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
		}
	}
		//------------------------------
	//end win screen and game end code
	//------------------------------

	//random game button being pressed
	public void RandomGame()  {
		// Ignored during play; only works after GameOver has set restart.
		if (restart == true) {
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			GameControl.control.PlayAd1p();
		}
	}

	//restart game button being pressed
	public void RestartGame() {
		// Reloads scene 5 while secretint is at most maxGamesMinusOne, and loads scene 13 once it
		// is at least maxGames. If neither holds, nothing happens.
		if ((restart == true) && (GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)) {
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(5);
		} else if ((restart == true) && (GameControl.control.secretint >= GameControl.control.maxGames)) {
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(13);
		}
	}

	//--------------------
	//GameOver function, switches buttons on bottom left of screen, changes gameover and restart values, changes jump and kick button text
	//--------------------
	void GameOver () {
		// Moves both buttons and relabels them, so the same buttons now act as Restart and Random.
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-360f, 180f, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-130f, 180f, 0);

		gameover = true;
		restart = true;

		jumptext.text = "Restart";
		kicktext.text = "Random";

		// Replay buttons stay visible until RestartGame or RandomGame hides them.
		_EveryplayUI.controlreplays.ReplayButtonsOn();
	}

}
