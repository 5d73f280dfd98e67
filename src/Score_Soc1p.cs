/*
 * Scores a one-player soccer match from the ball's side: this object's trigger contacts with goal,
 * no-goal and post colliders drive each round. A goal bumps Red or Blue, redraws through
 * SetScoreText, then turns scoring off, drops time to 0.3 and schedules nextround, which returns
 * the ball and four players to their kickoff spots and restores match speed. Update shows the
 * YayRed or YayBlue banner while its flag is set between the goal and the reset. The first side to
 * 5 ends the match through SetScoreText and GameOver, after which RestartGame and RandomGame take
 * over the buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_Soc1p : MonoBehaviour {
	public Rigidbody p1;
	public Rigidbody p2;
	public Rigidbody p3;
	public Rigidbody p4;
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
	// Use this for initialization
	void Start () {
		Physics.gravity = new Vector3(0, -9.81f, 0);
		loadscreen.SetActive(false);
		GameControl.control.displayRtex();
		GameControl.control.displayBtex();
		// rb is this object's own Rigidbody, the body that nextround sends back to (0, 9, 0.25).
		rb = GetComponent<Rigidbody>();
		redscore = 0;
		bluescore = 0;
		SetScoreText();
		WinText.text = string.Empty;
		CoinImg.SetActive(false);
		CoinsEarnedText.text = string.Empty;
		jumptext.text = "Jump";
		kicktext.text = "Kick";
		gameover = false;
		restart = false;
		scoring = true;
		goooalr = false;
		goooalb = false;
		Time.timeScale = 1.4f;

		// secretint grows by 3 on each load of this scene and is later compared with
		// maxGamesMinusOne and maxGames in RestartGame.
		GameControl.control.secretint += 3;
		GameControl.control.currentGame = 2; //Soc 1P

		Invoke("StartReplayRecord",0.5f);
	}
	
	void StartReplayRecord(){
		_EveryplayUI.controlreplays.StartRecording();
	}

	IEnumerator startwait(){
		yield return new WaitForSeconds(4f);
	}

	// Update is called once per frame
	void Update () {
		if(goooalr == true){
			// Banners are hidden by scaling to zero rather than deactivating, and shown at (1,
			// 1.4, 1) while their goal flag is on.
			YayRed.transform.localScale = new Vector3(1f, 1.4f, 1f);
		}
		else{
			YayRed.transform.localScale = new Vector3(0, 0, 0);
		}

		if(goooalb == true){
			YayBlue.transform.localScale = new Vector3(1f, 1.4f, 1f);
		}
		else{
			YayBlue.transform.localScale = new Vector3(0, 0, 0);
		}
	}

	void slomo(){
		Time.timeScale = 0.3f;
	}

	void OnTriggerEnter(Collider goal){
		// scoring lets only the first trigger after a reset count; canscore clears it and
		// nextround sets it again.
		if(scoring == true && goal.gameObject.tag == "PointR"){
			// The nextround scheduled by a winning goal turns scoring back on, so this restart
			// check is what keeps later goals from counting.
			if(restart == true){
				return;
			}

			redscore = redscore + 1;
			AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
			SetScoreText();
			goooalr = true;
			canscore();
			slomo();
			StartCoroutine(startwait());
			// Invoke runs on scaled time, so at the 0.3 set by slomo this 0.5 s delay lasts about
			// 1.7 real seconds before the reset.
			Invoke("nextround",0.5f);
		}
		
		if(scoring == true && goal.gameObject.tag == "PointL"){
			if(restart == true){
				return;
			}

			bluescore = bluescore + 1;
			AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
			SetScoreText();
			canscore();
			goooalb = true;
			slomo();
			StartCoroutine(startwait());
			Invoke("nextround",0.5f);
		}

		// A NoGoal contact scores nothing but still freezes scoring and resets sooner, 0.2 s
		// scaled or about 0.67 real seconds.
		if(scoring == true && goal.gameObject.tag == "NoGoal"){ //nogoalissounded
			AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0, 1, -17), SFXlevel);
			canscore();
			slomo();
			Invoke("nextround",0.2f);
		}

		// Post hits play their sound even while scoring is off.
		if(goal.gameObject.tag == "Post"){
			AudioSource.PlayClipAtPoint(hitpost, new Vector3(0, 1, -17), SFXlevel);
		}
	}

	void canscore(){
		scoring = false;
	}

	void nextround(){
		scoring = true;
		goooalr = false;
		goooalb = false;
		rb.velocity = Vector3.zero;
		rb.angularVelocity = Vector3.zero;
		// Velocities are zeroed before each move so no body carries its old motion past the
		// teleport.
		rb.gameObject.transform.position = new Vector3(0, 9, 0.25f);
		p1.velocity = Vector3.zero;
		p1.angularVelocity = Vector3.zero;
		p1.gameObject.transform.position = new Vector3(-3, 2.15f, 0);
		p1.gameObject.transform.rotation = Quaternion.identity;
		p2.velocity = Vector3.zero;
		p2.angularVelocity = Vector3.zero;
		p2.gameObject.transform.position = new Vector3(3, 2.15f, 0);
		p2.gameObject.transform.rotation = Quaternion.identity;
		p3.velocity = Vector3.zero;
		p3.angularVelocity = Vector3.zero;
		p3.gameObject.transform.position = new Vector3(-7, 2.05f, 0);
		p3.gameObject.transform.rotation = Quaternion.identity;
		p4.velocity = Vector3.zero;
		p4.angularVelocity = Vector3.zero;
		p4.gameObject.transform.position = new Vector3(7, 2.05f, 0);
		p4.gameObject.transform.rotation = Quaternion.identity;

		// Undoes slomo by returning to the match speed set in Start.
		Time.timeScale = 1.4f;
	}

	void SetScoreText(){
		RedScore.text = "Red: " + redscore.ToString();
		// A win takes 5 goals; Red's win pays redscore*2, so 5 goals give +10 coins and one
		// wins02.
		if(redscore >= 5){
			WinText.color = Color.red;
			WinText.text = "You WIN!";
			GameControl.control.playerCoins += redscore*2;
			GameControl.control.totalplayercoins += redscore*2;
			GameControl.control.wins02++;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + (redscore*2);
			GameControl.control.Save();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameOver();
			AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1);
		}

		BlueScore.text = "Blue: " + bluescore.ToString();
		if(bluescore >= 5){
			WinText.color = Color.blue;
			WinText.text = "BLUE WINS!";
			// A Blue win pays Red's goal count once, e.g. Red on 2 gives +2, and adds one
			// losses02.
			GameControl.control.playerCoins += redscore;
			GameControl.control.totalplayercoins += redscore;
			GameControl.control.losses02++;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + redscore;
			GameControl.control.Save();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameOver();
			AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1);
		}
	}

	public void RandomGame(){
		if(restart == true){
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			GameControl.control.PlayAd1p();
		}
	}

	public void RestartGame(){
		// Reloads scene 2 while secretint is at most maxGamesMinusOne and loads scene 13 once it
		// reaches maxGames; before GameOver raises restart, neither branch runs.
		if(restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne){
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(2);
		}
		else if (restart == true && GameControl.control.secretint >= GameControl.control.maxGames){
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(13); //end game scene
		}
	}

	void GameOver(){
		// GameOver moves and relabels the buttons and raises restart, but leaves scoring and
		// timeScale to the pending nextround.
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-360, 180, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-130, 180, 0);
		gameover = true;
		restart = true;
		jumptext.text = "Restart";
		kicktext.text = "Random";
		_EveryplayUI.controlreplays.ReplayButtonsOn();
	}
}
