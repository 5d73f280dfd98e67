/*
 * Decides a two-versus-two elimination round from four alive flags. OnTriggerEnter clears a flag
 * and deactivates the matching body when its tagged object touches this object's trigger, and
 * Update checks the flags every frame until a result is found. Red, tracked by p1alive and
 * p2alive, wins when either is alive and both blue flags are cleared. Blue wins in the mirror
 * case, and losing all four is a tie. Each outcome shows its text, awards coins, saves and calls
 * GameOver, which slows time and turns the two buttons into Restart and Random.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Score_BouD2pCO : MonoBehaviour {

	private bool p1alive;
	private bool p2alive;
	private bool p3alive;
	private bool p4alive;

	public Text WinText;

	public GameObject CoinImg;
	public Text CoinsEarnedText;

	public GameObject jumpButton;
	public GameObject kickButton;
	public Text jumptext;
	public Text kicktext;

	public AudioClip end;

	/// <summary>
	/// Set once a result is found, so Update stops checking and coins are awarded only once.
	/// </summary>
	private bool gameover;
	private bool restart;

	public GameObject loadscreen;

	// Use this for initialization
	void Start () {
		
		Physics.gravity = new Vector3(0, -9.81f );

		loadscreen.SetActive(false);

		GameControl.control.displayRtex ();
		GameControl.control.displayBtex ();

		p1alive = true;
		p2alive = true;
		p3alive = true;
		p4alive = true;

		// Play runs at 1.2 times real speed until GameOver drops it to 0.2.
		Time.timeScale = 1.2f;

		WinText.text = string.Empty;

		CoinImg.SetActive(false);
		CoinsEarnedText.text = string.Empty;

		jumptext.text = "1P";
		kicktext.text = "2P";

		gameover = false;
		restart = false;


		// Adds 2 to the shared counter that RestartGame compares with maxGames.
		GameControl.control.secretint += 2;

		// Matches the scene index that RestartGame reloads.
		GameControl.control.currentGame = 28;
		//start recording
		Invoke ("StartReplayRecord", 0.5f);
	}

	void StartReplayRecord() {
		_EveryplayUI.controlreplays.StartRecording ();	
	}


	//end game.detects how many are alive and displays the winner and text appropriately
	void Update() {
		
		if(gameover == false)
		{
			// The three outcomes exclude each other: red needs p1 or p2 alive, blue needs both
			// dead, and a tie needs all four dead. At most one branch runs per frame.
			if (p1alive == true && p3alive == false && p4alive == false || p2alive == true && p3alive == false && p4alive == false) {
				WinText.color = Color.red;
				WinText.text = "Red Wins!";
				GameOver ();

				// A red win pays 3 coins and counts in wins04. Blue pays 1 and counts in losses04,
				// and a tie pays 1 and changes neither count.
				GameControl.control.playerCoins += 3;
				GameControl.control.totalplayercoins += 3;
				GameControl.control.wins04 ++;

				CoinImg.SetActive(true);
				CoinsEarnedText.text = "+ 3";

				GameControl.control.Save ();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			} 
			if (p1alive == false && p2alive == false && p3alive == true || p1alive == false && p2alive == false && p4alive == true) {
				WinText.color = Color.blue;
				WinText.text = "Blue Wins!";
				GameOver ();

				GameControl.control.playerCoins += 1;
				GameControl.control.totalplayercoins += 1;
				GameControl.control.losses04 ++;

				CoinImg.SetActive(true);
				CoinsEarnedText.text = "+ 1";

				GameControl.control.Save ();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			}

			// If the last members of both sides go out before Update runs, this is the only branch
			// that matches.
			if (p1alive == false && p2alive == false && p3alive == false && p4alive == false) {
				WinText.color = Color.white;
				WinText.text = "Tie Game";
				GameOver ();

				GameControl.control.playerCoins += 1;
				GameControl.control.totalplayercoins += 1;

				CoinImg.SetActive(true);
				CoinsEarnedText.text = "+ 1";

				GameControl.control.Save ();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			}
		}
	}


	//handles ball collision from the different players
	void OnTriggerEnter(Collider other) {
		// Tag P1-2 clears p2alive. Each hit body is deactivated, which takes it out of play.
		if (other.gameObject.tag == "P1") {
			p1alive = false;
			other.gameObject.SetActive(false);
		}
		if (other.gameObject.tag == "P1-2") {
			p2alive = false;
			other.gameObject.SetActive(false);
		}
		if (other.gameObject.tag == "P3") {
			p3alive = false;
			other.gameObject.SetActive(false);
		}
		if (other.gameObject.tag == "P4") {
			p4alive = false;
			other.gameObject.SetActive(false);
		}
		// Balls reaching this trigger are destroyed rather than counted.
		if (other.gameObject.tag == "ball") {
			Destroy (other.gameObject);
		}
	}

	//buttons reset the game or go to a random game
	public void RandomGame()  {
		// Does nothing until GameOver sets restart; it then calls PlayAd2pCO.
		if (restart == true) {
			
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			GameControl.control.PlayAd2pCO();
		}
	}

	///button to reset
	public void RestartGame() {
		// Reloads scene 28 while secretint is at most maxGamesMinusOne, and loads scene 35 once it
		// is at least maxGames. If neither holds, nothing happens.
		if ((restart == true) && (GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)) {
			
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(28);
		} else if ((restart == true) && (GameControl.control.secretint >= GameControl.control.maxGames)) {
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(35);
		}
	}

	//end the game and set the buttons appropriately
	void GameOver () {
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(380f, 180f, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-140f, 180f, 0);

		gameover = true;
		restart = true;

		jumptext.text = "Restart";
		kicktext.text = "Random";

		// Slow motion after the result; nothing here raises timeScale again before a scene load.
		Time.timeScale = 0.2f;
		AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
		_EveryplayUI.controlreplays.ReplayButtonsOn();
	}

}
