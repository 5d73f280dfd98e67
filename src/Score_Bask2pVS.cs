/*
 * Runs a two-player basketball match from the object whose trigger contacts count as goals.
 * OnTriggerEnter reads the tag of each trigger entered, adds a point to red or blue, and calls
 * SetScoreText, which refreshes both labels and, once a side reaches 3, awards coins, saves and
 * calls GameOver. A goal or NoGoal contact blocks scoring and slows time, then an Invoke of
 * nextround returns the ball and four bodies to fixed spots and restores speed and scoring. Update
 * shows or hides the celebration objects from the goal flags every frame. Once GameOver sets
 * restart, further points are ignored and the two buttons become Restart and Random.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Score_Bask2pVS : MonoBehaviour {

	public Rigidbody p1;
	public Rigidbody p2;
	public Rigidbody p3;
	public Rigidbody p4;
	/// <summary>
	/// Replaced in Start by the Rigidbody on this same object, so anything assigned in the
	/// Inspector is overwritten; nextround moves this body back to the start spot.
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
    /// Volume for every in-match sound except the end clip, which always plays at 1.
    /// </summary>
    public float SFXlevel;

    private bool gameover;
	private bool restart;

	/// <summary>
	/// True while a contact may count. canscore clears it on the first goal or NoGoal, and only
	/// nextround sets it again, so repeated contacts during the slow-motion pause add nothing.
	/// </summary>
	private bool scoring;
	/// <summary>
	/// Goal flags for red and blue. Update shows the matching celebration object while one is true,
	/// and nextround clears both.
	/// </summary>
	private bool goooalr;
	private bool goooalb;

	public GameObject YayRed;
	public GameObject YayBlue;

	public GameObject loadscreen;

	// Use this for initialization
	void Start () {
		
		// The two-argument Vector3 sets z to 0, so gravity points straight down.
		Physics.gravity = new Vector3(0, -9.81f );

		loadscreen.SetActive(false);

		GameControl.control.displayRtex();
		GameControl.control.displayBtex();


		rb = GetComponent<Rigidbody>();
		redscore = 0;
		bluescore = 0;
		// With both scores at 0 neither win branch runs, so this call only writes the starting
		// labels.
		SetScoreText ();
		WinText.text = string.Empty;

		CoinImg.SetActive(false);
		CoinsEarnedText.text = string.Empty;

		jumptext.text = "1P";
		kicktext.text = "2P";

		gameover = false;
		restart = false;

		scoring = true;
		goooalr = false;
		goooalb = false;

		// Normal play runs at 1.3 times real speed. slomo drops it to 0.3, and nextround restores
		// 1.3.
		Time.timeScale = 1.3f;

		// Adds 3 to the shared counter that RestartGame later compares with maxGames.
		GameControl.control.secretint += 3;

		// Same value as the scene index that RestartGame reloads.
		GameControl.control.currentGame = 18;

		// recorder
		Invoke ("StartReplayRecord", 0.5f);
	}

	void StartReplayRecord() {
		_EveryplayUI.controlreplays.StartRecording ();
	}

	IEnumerator startwait() {
 		yield return new WaitForSeconds (4);
 	}

	/// <summary>
	/// A scale of 2 shows a celebration object and 0 hides it; the scale is rewritten every frame
	/// from the goal flags.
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


	void slomo() {
		// Invoke delays run on scaled time, so at 0.3 the 0.5 second nextround delay lasts about
		// 1.67 real seconds.
		Time.timeScale = 0.3f;
	}

	//if trigger entered, add point and play SFX
	void OnTriggerEnter(Collider goal) {	
		// Goal and NoGoal contacts count only while scoring is true. Post contacts below play
		// their sound regardless.
		if (scoring == true) {
			if (goal.gameObject.tag == "PointR") {
				// After GameOver, restart is true, so goals no longer add points.
				if (!restart) {
					
					redscore = redscore + 1;
					AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
					SetScoreText ();
					goooalr = true;
					canscore ();
					slomo ();
					StartCoroutine(startwait());
					// Runs even on the winning goal, so the pieces are still reset, and timeScale
					// goes back to 1.3, after GameOver has changed the buttons.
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
			// NoGoal is not gated by restart, so this contact still resets the round after the
			// match has ended.
			if (goal.gameObject.tag == "NoGoal") {
				AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0, 1, -17), SFXlevel);
				canscore ();
					slomo ();
					// A shorter 0.2 second delay, about 0.67 real seconds at timeScale 0.3.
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
		// Zeroes the motion of the ball and all four bodies and puts them at fixed start spots:
		// the ball at height 8, the bodies at x of plus or minus 1.7 and 6. The next rally then
		// begins from rest.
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

	//function to set score text and finish game once point threshold is reached
	//handles displaying scores, displaying winner, adding coins to acctotals, setting game to gameover mode
	void SetScoreText () {
		// The first side to reach 3 earns its own score in coins; for example, a 3 to 1 red win
		// adds 3 to playerCoins and to totalplayercoins. Both checks run on every call.
		RedScore.text = "Red: " + redscore.ToString ();
		if (redscore >= 3) {
			WinText.color = Color.red;
			WinText.text = "RED WINS!";
			GameControl.control.playerCoins += redscore;
			GameControl.control.totalplayercoins += redscore;


			//showcoin
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + (redscore);

			// Coins are saved before GameOver runs, and the menu coin label is refreshed from the
			// new total.
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

			GameOver ();
            AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
        }
		BlueScore.text = "Blue: " + bluescore.ToString ();
		if (bluescore >= 3) {
			WinText.color = Color.blue;
			WinText.text = "BLUE WINS!";
			GameControl.control.playerCoins += bluescore;
			GameControl.control.totalplayercoins += bluescore;

			//showcoin
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + (bluescore);

			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

			GameOver ();
            AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
        }
	}

	//function to get random game
	public void RandomGame()  {
		// Does nothing until GameOver sets restart, so pressing the button during play has no
		// effect.
		if (restart == true) {
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			GameControl.control.PlayAd2pVS();
		}
	}

	public void RestartGame() {
		// Reloads this scene while secretint is at most maxGamesMinusOne, and loads scene 24 once
		// it is at least maxGames. If neither holds, nothing happens.
		if ((restart == true) && (GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)) {
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive (true);
			SceneManager.LoadScene(18);
		} else if ((restart == true) && (GameControl.control.secretint >= GameControl.control.maxGames)) {
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(24);
		}

	}

	//moves buttons and sets gameover and restart
	void GameOver () {
		// Moves the jump and kick buttons to new screen spots and relabels them, so the same
		// buttons now act as Restart and Random.
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(380f, 180f, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-140f, 180f, 0);

		gameover = true;
		restart = true;

		jumptext.text = "Restart";
		kicktext.text = "Random";

		// Replay buttons are shown here and hidden again by RestartGame or RandomGame before the
		// scene changes.
		_EveryplayUI.controlreplays.ReplayButtonsOn();
	}

}
