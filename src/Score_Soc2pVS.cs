/*
 * Runs a two-sided match with four player bodies from trigger events on the ball's own collider.
 * Each goal trigger updates a tally, blocks scoring, switches to slow motion and schedules
 * nextround, which stops and repositions the ball and players and returns play to 1.4 speed.
 * SetScoreText redraws the labels and, at 5 for either side, pays that side's tally in coins,
 * saves and calls GameOver. GameOver sets restart, which freezes the tallies and lets RestartGame
 * and RandomGame act. Start must run first to fetch rb and reset all state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_Soc2pVS : MonoBehaviour {

	public Rigidbody p1;
	public Rigidbody p2;
	public Rigidbody p3;
	public Rigidbody p4;
	/// <summary>
	/// Overwritten in Start with this object's Rigidbody and reset to the kickoff spot by
	/// nextround.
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

	public AudioClip bluegoal;
	public AudioClip redgoal;
	public AudioClip hitpost;
	public AudioClip end;

	public float SFXlevel;

	public GameObject YayRed;
	public GameObject YayBlue;
	 //If gameover = true when 5 is reached on scoreboard
	private int redscore;
	private int bluescore;
	private bool gameover;
	/// <summary>
	/// Set only by GameOver; afterwards goal triggers add nothing and the button handlers respond.
	/// </summary>
	private bool restart;
	/// <summary>
	/// canscore clears it on any goal or NoGoal contact and only nextround restores it, so one
	/// attack scores at most once.
	/// </summary>
	private bool scoring;
	private bool goooalr;
	private bool goooalb;

	public GameObject loadscreen;

	 void Start (){

		Physics.gravity = new Vector3 (0.0F, -9.81F, 0.0F);
		loadscreen.SetActive(false);

		GameControl.control.displayRtex();
		GameControl.control.displayBtex();
		rb = GetComponent<Rigidbody>();
		redscore = 0;
		bluescore = 0;
		// Both tallies are 0, so only the labels are written.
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

		// Base speed here is 1.4, which nextround also restores; slomo uses 0.3.
		Time.timeScale = 1.4f;

		//3x chance of displaying an advert when restart game or random game clicked

		GameControl.control.secretint = GameControl.control.secretint + 3;

		// Same scene index that RestartGame reloads first.
		GameControl.control.currentGame = 15;

		// Scaled delay, so about 0.36 real seconds at 1.4.
		Invoke ("StartReplayRecord", 0.5f);

	}

	void StartReplayRecord ()
	{
		_EveryplayUI.controlreplays.StartRecording ();
	}

	IEnumerator startwait ()
 {
     yield return new WaitForSeconds (4);
    
     
 }

	/// <summary>
	/// A celebration object is shown at 1, 1.4, 1 and hidden by zero scale.
	/// </summary>
	void Update () {
		 
		 if (goooalr) {
			YayRed.transform.localScale = new Vector3 (1f,1.4f,1f);
		 }
		 else if (!goooalr) {
			YayRed.transform.localScale = new Vector3(0f,0f,0f);
		 }

		  if (goooalb) {
			YayBlue.transform.localScale = new Vector3 (1f,1.4f,1f);
		 }
		 else if (!goooalb) {
			YayBlue.transform.localScale = new Vector3(0f,0f,0f);
		 }

	}

	void slomo () {
		Time.timeScale = 0.3f;
	}

	void OnTriggerEnter (Collider goal) {

			 // restart stops goals from counting after the match; SetScoreText may call GameOver
			 // before canscore and slomo run.
			 if (scoring & goal.gameObject.tag == "PointR"){
		 		if (restart) {

		 		}
		 		else {
		 		redscore = redscore + 1;
				AudioSource.PlayClipAtPoint (redgoal, new Vector3 (0, 1, -17), SFXlevel);
		 		SetScoreText ();
				goooalr = true;
				canscore ();
				slomo();
				StartCoroutine (startwait ());
				// 0.5 scaled seconds at 0.3 is about 1.7 real seconds.
				Invoke ("nextround", 0.5f);
				}
				
		}
			 if (scoring & goal.gameObject.tag == "PointL"){
			 		if (restart) {

		 		}
		 		else {
		 		 bluescore = bluescore + 1;
				 AudioSource.PlayClipAtPoint (redgoal, new Vector3 (0, 1, -17), SFXlevel);
		 		 SetScoreText ();
				 canscore ();
				 goooalb = true;
				 slomo();
				 StartCoroutine (startwait ());
				 Invoke ("nextround", 0.5f);	
		 	}
		 		
		}
			
			// NoGoal resets sooner, after about 0.67 real seconds, and ignores restart.
			if (scoring & goal.gameObject.tag == "NoGoal"){
		 		AudioSource.PlayClipAtPoint (bluegoal, new Vector3 (0, 1, -17), SFXlevel);
				canscore ();	
				slomo();
				Invoke ("nextround", 0.2f);
		}

		// Sound only; not gated by scoring.
		if (goal.gameObject.tag == "Post"){
		 		AudioSource.PlayClipAtPoint (hitpost, new Vector3 (0, 1, -17), SFXlevel);
				
		}


			
	}
	void canscore () {
	 		scoring = false;
	 }

	/// <summary>
	/// The ball drops from y = 9 and players stand at x = ±3 and ±7, with the outer pair slightly
	/// lower; velocities are zeroed before each move.
	/// </summary>
	void nextround () {
	 		scoring = true;
			goooalr = false;
			goooalb = false;

			rb.velocity = Vector3.zero;
			rb.angularVelocity = Vector3.zero;
			rb.transform.position = new Vector3 (0, 9, 0.25f);

			p1.velocity = Vector3.zero;
			p1.angularVelocity = Vector3.zero;
			p1.transform.position = new Vector3 (-3, 2.15f, 0);
			p1.transform.rotation = Quaternion.identity;

			p2.velocity = Vector3.zero;
			p2.angularVelocity = Vector3.zero;
			p2.transform.position = new Vector3 (3, 2.15f, 0);
			p2.transform.rotation = Quaternion.identity;

			p3.velocity = Vector3.zero;
			p3.angularVelocity = Vector3.zero;
			p3.transform.position = new Vector3 (-7, 2.05f, 0);
			p3.transform.rotation = Quaternion.identity;

			p4.velocity = Vector3.zero;
			p4.angularVelocity = Vector3.zero;
			p4.transform.position = new Vector3 (7, 2.05f, 0);
			p4.transform.rotation = Quaternion.identity;

			Time.timeScale = 1.4f;
	}

	void SetScoreText ()
	 {
		RedScore.text = "Red: " + redscore.ToString ();
		if (redscore >= 5) {
			WinText.color = Color.red;
			WinText.text = "RED WINS!";
			// The winner's tally is paid, so a 5 to 4 red win adds 5 coins to both totals; blue
			// works the same way.
			GameControl.control.playerCoins = GameControl.control.playerCoins + redscore;
			GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + redscore;
			CoinImg.SetActive (true);
			CoinsEarnedText.text = "+ " + redscore;
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
			GameOver ();
			AudioSource.PlayClipAtPoint (end, new Vector3 (0, 1, -17), 1f);
		}
		BlueScore.text = "Blue: " + bluescore.ToString ();
		if (bluescore >= 5) {
			WinText.color = Color.blue;
			WinText.text = "BLUE WINS!";
			GameControl.control.playerCoins = GameControl.control.playerCoins + bluescore;
			GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + bluescore;
			CoinImg.SetActive (true);
			CoinsEarnedText.text = "+ " + bluescore;
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
			GameOver ();
			AudioSource.PlayClipAtPoint (end, new Vector3 (0, 1, -17), 1f);
		}
		
	}

	/// <summary>
	/// Only acts after restart is set, passing control to GameControl.PlayAd2pVS.
	/// </summary>
	public void RandomGame () {
		
		if (restart) {

			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive(true);
			GameControl.control.PlayAd2pVS ();
		}
	}

	public void RestartGame() {

		// secretint grows by 3 per Start; at or under maxGamesMinusOne scene 15 reloads, at
		// maxGames or above scene 24 loads.
		if (restart  && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne) {
			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive(true);

			SceneManager.LoadScene (15);
		}

		else if (restart  && GameControl.control.secretint >= GameControl.control.maxGames) {
			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive(true);

			SceneManager.LoadScene (24);
			
		}

	}

	/// <summary>
	/// Repositions and relabels the buttons to Restart and Random and sets restart.
	/// </summary>
	void GameOver ()
	{
		jumpButton.transform.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (380, 180, 0);
		kickButton.transform.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (-140, 180, 0);
		gameover = true;
		restart = true;
		jumptext.text = "Restart";
		kicktext.text = "Random";
		_EveryplayUI.controlreplays.ReplayButtonsOn ();
		
	}
	
}
