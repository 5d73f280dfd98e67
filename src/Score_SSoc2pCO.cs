/*
 * Runs one match of a ball game from trigger events on the ball's own collider. A goal trigger
 * adds to the red or blue tally, stops further scoring, drops the game into slow motion and
 * schedules nextround, which puts the ball and eight player bodies back on their marks and
 * restores normal speed. SetScoreText repaints the scoreboard after every goal and, once either
 * side reaches 5, pays coins into GameControl, saves, and calls GameOver. GameOver sets restart,
 * which stops goals from counting and unlocks RestartGame and RandomGame. Start must run first,
 * since it fetches rb and resets every tally and flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_SSoc2pCO : MonoBehaviour {

	public Rigidbody p1;
	public Rigidbody p11;
	public Rigidbody p2;
	public Rigidbody p22;
	public Rigidbody p3;
	public Rigidbody p33;
	public Rigidbody p4;
	public Rigidbody p44;
	/// <summary>
	/// Start overwrites any Inspector value with this object's own Rigidbody; nextround moves this
	/// body to the kickoff spot.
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

	/// <summary>
	/// Volume for the goal, no-goal and post sounds; the end-of-match sound uses a fixed 1 instead.
	/// </summary>
	public float SFXlevel;
	
	public GameObject YayRed;
	public GameObject YayBlue;

	private int redscore;
	private int bluescore;
	private bool gameover;
	/// <summary>
	/// Set only by GameOver; once true, goal triggers add no points and the two public button
	/// handlers start doing work.
	/// </summary>
	private bool restart;
	/// <summary>
	/// Cleared by canscore as soon as a goal or NoGoal trigger fires, and set again only by
	/// nextround, so a ball touching several triggers during the slow-motion pause counts once.
	/// </summary>
	private bool scoring;
	/// <summary>
	/// Read every frame by Update to show or hide the red celebration object; set on a red goal and
	/// cleared by nextround.
	/// </summary>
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
		// With both tallies at 0 neither win branch can fire, so this only writes the two score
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

		// Normal play runs 1.3 times faster than real time; slomo and nextround switch between 0.3
		// and this value, so change them together.
		Time.timeScale = 1.3f;

		//3x chance of displaying an advert when restart game or random game clicked

		GameControl.control.secretint = GameControl.control.secretint + 3;

		// Matches the scene index that RestartGame reloads.
		GameControl.control.currentGame = 25;

		// Invoke delays count in scaled time, so at 1.3 this fires after about 0.38 real seconds.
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
	/// Scaling to zero hides a celebration object while leaving it active; 1.4 shows it.
	/// </summary>
	void Update () {
		 
		 if (goooalr) {
			YayRed.transform.localScale = new Vector3 (1.4f,1.4f,1f);
		 }
		 else if (!goooalr) {
			YayRed.transform.localScale = new Vector3(0f,0f,0f);
		 }

		  if (goooalb) {
			YayBlue.transform.localScale = new Vector3 (1.4f,1.4f,1f);
		 }
		 else if (!goooalb) {
			YayBlue.transform.localScale = new Vector3(0f,0f,0f);
		 }
	 
	}

	void slomo () {
		Time.timeScale = 0.3f;
	}

	void OnTriggerEnter (Collider goal) {

			 // The restart check keeps goals after the match ends from counting; SetScoreText runs
			 // before canscore and slomo, so a winning goal calls GameOver first.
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
				// At the 0.3 scale set by slomo, 0.5 scaled seconds is about 1.7 real seconds
				// before the reset.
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
			
			// NoGoal resets play without scoring after 0.2 scaled seconds (about 0.67 real seconds
			// at 0.3); it is not checked against restart, so it still resets after the match ends.
			if (scoring & goal.gameObject.tag == "NoGoal"){
		 		AudioSource.PlayClipAtPoint (bluegoal, new Vector3 (0, 1, -17), SFXlevel);
				canscore ();	
				slomo();
				Invoke ("nextround", 0.2f);
		}

		// Post hits only play a sound and are not gated by scoring.
		if (goal.gameObject.tag == "Post"){
		 		AudioSource.PlayClipAtPoint (hitpost, new Vector3 (0, 1, -17), SFXlevel);
				
		}


			
	}
	void canscore () {
	 		scoring = false;
	 }

	/// <summary>
	/// Each body's velocities are zeroed before its transform moves so it starts the round at rest;
	/// players are also turned back to identity, the ball keeps its rotation. Players sit mirrored
	/// at x = ±2, ±4, ±6 and ±8.
	/// </summary>
	void nextround () {
	 		scoring = true;
			goooalr = false;
			goooalb = false;

			rb.velocity = Vector3.zero;
			rb.angularVelocity = Vector3.zero;
			rb.transform.position = new Vector3 (0, 7, 0.25f);

			p1.velocity = Vector3.zero;
			p1.angularVelocity = Vector3.zero;
			p1.transform.position = new Vector3 (-2, 1, 0);
			p1.transform.rotation = Quaternion.identity;

			p11.velocity = Vector3.zero;
			p11.angularVelocity = Vector3.zero;
			p11.transform.position = new Vector3 (-6, 1, 0);
			p11.transform.rotation = Quaternion.identity;

			p2.velocity = Vector3.zero;
			p2.angularVelocity = Vector3.zero;
			p2.transform.position = new Vector3 (2, 1, 0);
			p2.transform.rotation = Quaternion.identity;

			p22.velocity = Vector3.zero;
			p22.angularVelocity = Vector3.zero;
			p22.transform.position = new Vector3 (6, 1, 0);
			p22.transform.rotation = Quaternion.identity;

			p3.velocity = Vector3.zero;
			p3.angularVelocity = Vector3.zero;
			p3.transform.position = new Vector3 (-4, 1, 0);
			p3.transform.rotation = Quaternion.identity;

			p33.velocity = Vector3.zero;
			p33.angularVelocity = Vector3.zero;
			p33.transform.position = new Vector3 (-8, 1, 0);
			p33.transform.rotation = Quaternion.identity;

			p4.velocity = Vector3.zero;
			p4.angularVelocity = Vector3.zero;
			p4.transform.position = new Vector3 (4, 1, 0);
			p4.transform.rotation = Quaternion.identity;

			p44.velocity = Vector3.zero;
			p44.angularVelocity = Vector3.zero;
			p44.transform.position = new Vector3 (8, 1, 0);
			p44.transform.rotation = Quaternion.identity;

			Time.timeScale = 1.3f;
	}

	void SetScoreText ()
	 {
		RedScore.text = "Red: " + redscore.ToString ();
		if (redscore >= 5) {
			WinText.color = Color.red;
			WinText.text = "You WIN!";
			// A red win pays double the red tally, so 5 goals give 10 coins, added to both the
			// spendable and lifetime totals before Save.
			GameControl.control.playerCoins = GameControl.control.playerCoins + redscore * 2;
			GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + redscore * 2;
			GameControl.control.wins01 = GameControl.control.wins01 + 1;
			CoinImg.SetActive (true);
			CoinsEarnedText.text = "+ " + redscore * 2;
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
			GameOver ();
			AudioSource.PlayClipAtPoint (end, new Vector3 (0, 1, -17), 1f);
		}
		BlueScore.text = "Blue: " + bluescore.ToString ();
		if (bluescore >= 5) {
			WinText.color = Color.blue;
			WinText.text = "BLUE WINS!";

			// A blue win pays the red tally instead, so a 3 to 5 loss gives 3 coins and a 0 to 5
			// loss gives none.
			GameControl.control.playerCoins = GameControl.control.playerCoins + redscore;
			GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + redscore;
			GameControl.control.losses01 = GameControl.control.losses01 + 1;
			CoinImg.SetActive (true);
			CoinsEarnedText.text = "+ " + redscore;
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
			GameOver ();
			AudioSource.PlayClipAtPoint (end, new Vector3 (0, 1, -17), 1f);
		}
		
	}

	/// <summary>
	/// Does nothing until GameOver has set restart; then it hides the replay buttons, shows the
	/// load screen and hands the next step to GameControl.PlayAd2pCO.
	/// </summary>
	public void RandomGame () {
		
		if (restart) {

			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive(true);
			GameControl.control.PlayAd2pCO ();
		}
	}

	public void RestartGame() {

		// secretint grows by 3 in every Start, so this counter decides whether scene 25 is
		// reloaded or scene 35 is loaded.
		if (restart && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne) {
			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive(true);

			SceneManager.LoadScene (25);
		}

		else if (restart && GameControl.control.secretint >= GameControl.control.maxGames) {
			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive(true);

			SceneManager.LoadScene (35);
			
		}

	}

	/// <summary>
	/// Moves the two on-screen buttons, relabels them Restart and Random, and sets restart so the
	/// handlers above respond.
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
