/*
 * Scores a four-colour pit match in which balls tagged ballP1 to ballP4 entering this trigger add
 * a point to Red, Blue, Green or Purple. Each point goes through SetScoreText, which redraws the
 * labels and, once a score reaches winscore, pays coins into GameControl.control, saves, and calls
 * GameOver. GameOver stops scoring, slows time and turns the two play buttons into Restart and
 * Random, whose handlers act only after restart has been raised there. Start resets the match and
 * adds 2 to the shared secretint that RestartGame later compares with maxGamesMinusOne and
 * maxGames.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_PitB2pVS : MonoBehaviour {
	public Text RedScore;
	public Text BlueScore;
	public Text GreenScore;
	public Text PurpleScore;
	public Text WinText;
	public GameObject CoinImg;
	public Text CoinsEarnedText;
	public GameObject jumpButton;
	public GameObject kickButton;
	public Text jumptext;
	public Text kicktext;
	public AudioClip goal;
	public AudioClip end;
	public float SFXlevel;
	public int p1score;
	public int p2score;
	public int p3score;
	public int p4score;
	public int winscore;
	public bool gameover;
	public bool restart;
	public bool scoring;
	public GameObject loadscreen;
	// Use this for initialization
	void Start () {
		Physics.gravity = new Vector3(0, -9.81f, 0);
		loadscreen.SetActive(false);
		GameControl.control.displayRtex();
		GameControl.control.displayBtex();
		p1score = 0;
		p2score = 0;
		p3score = 0;
		p4score = 0;
		SetScoreText();
		WinText.text = string.Empty;
		CoinImg.SetActive(false);
		CoinsEarnedText.text = string.Empty;
		jumptext.text = "1P";
		kicktext.text = "2P";
		gameover = false;
		restart = false;
		scoring = true;
		Time.timeScale = 1.3f;

		// secretint grows by 2 on every load of this scene, so repeated restarts carry it toward
		// the maxGames bound checked in RestartGame.
		GameControl.control.secretint += 2;
		GameControl.control.currentGame = 22; //Pit 2P VS

		// Invoke counts in scaled time, so at the 1.3 set above this 0.5 s delay passes in about
		// 0.38 real seconds.
		Invoke("StartReplayRecord",0.5f);
	}
	
	void StartReplayRecord(){
		_EveryplayUI.controlreplays.StartRecording();
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other){
		// Every body entering the trigger is stopped dead, whether or not scoring is still on.
		other.attachedRigidbody.velocity = Vector3.zero;
		other.attachedRigidbody.angularVelocity = Vector3.zero;

		if(scoring == true){
			if(other.gameObject.tag == "ballP1"){
				p1score = p1score + 1;
				SetScoreText();
				// Retagging the ball keeps it from scoring again if it re-enters, and the later
				// tag checks in this method no longer match it.
				other.gameObject.tag = "SoccerBall";
			}

			if(other.gameObject.tag == "ballP2"){
				p2score = p2score + 1;
				SetScoreText();
				other.gameObject.tag = "SoccerBall";
			}

			if(other.gameObject.tag == "ballP3"){
				p3score = p3score + 1;
				SetScoreText();
				other.gameObject.tag = "SoccerBall";
			}

			if(other.gameObject.tag == "ballP4"){
				p4score = p4score + 1;
				SetScoreText();
				other.gameObject.tag = "SoccerBall";
			}
		}
	}

	/// <summary>
	/// winscore has to be above zero, since Start calls this with all four scores at zero and a
	/// threshold of zero or less would end the match at once.
	/// </summary>
	void SetScoreText(){
		RedScore.text = "Red: " + p1score.ToString();
		if(p1score >= winscore){
			WinText.color = Color.red;
			WinText.text = "RED WINS!";
			// Red's win pays twice its score, e.g. winscore 5 gives 5*2 = +10 coins, added to both
			// the spendable and the lifetime totals.
			GameControl.control.playerCoins += p1score*2;
			GameControl.control.totalplayercoins += p1score*2;
			GameControl.control.wins09++;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + (p1score*2);
			GameControl.control.Save();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameOver();
			AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1);
		}

		BlueScore.text = "Blue: " + p2score.ToString();
		if(p2score >= winscore){
			WinText.color = Color.blue;
			WinText.text = "BLUE WINS!";
			GameControl.control.playerCoins += p2score*2;
			GameControl.control.totalplayercoins += p2score*2;
			GameControl.control.wins09++;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + (p2score*2);
			GameControl.control.Save();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameOver();
			AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1);
		}

		GreenScore.text = "Green: " + p3score.ToString();
		if(p3score >= winscore){
			WinText.color = Color.green;
			WinText.text = "GREEN WINS!";
			// A Green win pays Red's score p1score once and counts a loss, e.g. Red on 3 gives +3;
			// the Purple branch below does the same.
			GameControl.control.playerCoins += p1score;
			GameControl.control.totalplayercoins += p1score;
			GameControl.control.losses09 += 1;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + p1score;
			GameControl.control.Save();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameOver();
			AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1);
		}

		PurpleScore.text = "Purple: " + p4score.ToString();
		if(p4score >= winscore){
			WinText.color = Color.magenta;
			WinText.text = "PURPLE WINS!";
			GameControl.control.playerCoins += p1score;
			GameControl.control.totalplayercoins += p1score;
			GameControl.control.losses09 += 1;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + p1score;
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
			GameControl.control.PlayAd2pVS();
		}
	}

	public void RestartGame(){
		// Nothing happens before GameOver sets restart; scene 22 reloads this match while
		// secretint is at most maxGamesMinusOne, and scene 24 loads once it reaches maxGames.
		if(restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne){
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(22);
		}
		else if (restart == true && GameControl.control.secretint >= GameControl.control.maxGames){
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(24); //end game scene
		}
	}

	void GameOver(){
		// The play buttons move to new screen spots and are relabelled Restart and Random for the
		// end screen.
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(380, 180, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-140, 180, 0);
		gameover = true;
		restart = true;
		// With scoring cleared, OnTriggerEnter still stops arriving balls but no longer counts
		// them.
		scoring=false;
		jumptext.text = "Restart";
		kicktext.text = "Random";
		Time.timeScale = 0.3f;
		_EveryplayUI.controlreplays.ReplayButtonsOn();
	}
}
