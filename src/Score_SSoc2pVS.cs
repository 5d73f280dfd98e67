/*
 * Runs a two-sided match from trigger events on the ball's own collider, with eight player bodies.
 * Goal triggers add to the red or blue tally, block further scoring, switch to slow motion and
 * schedule nextround, which zeroes and repositions the ball and players and restores the 1.3
 * speed. SetScoreText redraws both labels after each goal; when either side reaches 5 it pays that
 * side's tally in coins to GameControl, saves and calls GameOver. GameOver sets restart, which
 * makes goals stop counting and lets RestartGame and RandomGame act. Start fetches rb and resets
 * every tally and flag, so it has to run before any trigger.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_SSoc2pVS : MonoBehaviour {

	public Rigidbody p1;
	public Rigidbody p11;
	public Rigidbody p2;
	public Rigidbody p22;
	public Rigidbody p3;
	public Rigidbody p33;
	public Rigidbody p4;
	public Rigidbody p44;
	/// <summary>
	/// Replaced in Start by this object's own Rigidbody; nextround places it at the kickoff spot.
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

	private int redscore;
	/// <summary>
	/// Goes up by one per PointL trigger; no cap other than the win check at 5.
	/// </summary>
	private int bluescore;
	private bool gameover;
	/// <summary>
	/// Becomes true only in GameOver and is never cleared here, since leaving the match means
	/// loading a new scene.
	/// </summary>
	private bool restart;
	/// <summary>
	/// Guards all three scoring triggers; canscore clears it and only nextround sets it back.
	/// </summary>
	private bool scoring;
	/// <summary>
	/// Drives the red celebration object through Update.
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
		// Both tallies are 0 here, so only the labels are written and no win branch runs.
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

		// Base speed shared with nextround; slomo's 0.3 is the only other value used.
		Time.timeScale = 1.3f;

		//3x chance of displaying an advert when restart game or random game clicked

		GameControl.control.secretint = GameControl.control.secretint + 3;

		// Same index that RestartGame reloads on its first branch.
		GameControl.control.currentGame = 14;

		// Delay is in scaled time, so about 0.38 real seconds at 1.3.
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
	/// Shows a celebration object at scale 1.4 and hides it by scaling to zero.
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

			 // Goals after GameOver are ignored through restart; SetScoreText can end the match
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
				// 0.5 scaled seconds at 0.3 is roughly 1.7 real seconds of slow motion.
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
			
			// NoGoal resets after about 0.67 real seconds and ignores restart, so it still resets
			// after the match.
			if (scoring & goal.gameObject.tag == "NoGoal"){
		 		AudioSource.PlayClipAtPoint (bluegoal, new Vector3 (0, 1, -17), SFXlevel);
				canscore ();	
				slomo();
				Invoke ("nextround", 0.2f);
		}

		// Plays a sound even while scoring is off.
		if (goal.gameObject.tag == "Post"){
		 		AudioSource.PlayClipAtPoint (hitpost, new Vector3 (0, 1, -17), SFXlevel);
				
		}


			
	}
	void canscore () {
	 		scoring = false;
	 }

	/// <summary>
	/// Velocities are zeroed before each move so nothing carries momentum into the new round; the
	/// players get identity rotation, the ball does not. Players mirror at x = ±2, ±4, ±6 and ±8.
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
			WinText.text = "RED WINS!";
			// The winner's own tally is paid, so a 5 to 2 red win adds 5 coins to both totals; the
			// blue branch works the same way.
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
	/// Ignored until restart is set; then it passes control to GameControl.PlayAd2pVS with the load
	/// screen showing.
	/// </summary>
	public void RandomGame () {
		
		if (restart) {

			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive(true);
			GameControl.control.PlayAd2pVS ();
		}
	}

	public void RestartGame() {

		// secretint rises by 3 per Start; while it stays at or under maxGamesMinusOne scene 14
		// reloads, once it reaches maxGames scene 24 loads.
		if (restart  && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne) {
			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive(true);

			SceneManager.LoadScene (14);
		}

		else if (restart  && GameControl.control.secretint >= GameControl.control.maxGames) {
			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive(true);

			SceneManager.LoadScene (24);
			
		}

	}

	/// <summary>
	/// Repositions and relabels the two buttons to Restart and Random and sets restart so the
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
