/*
 * Decides a two-versus-two elimination round from four alive flags that trigger contacts clear.
 * OnTriggerEnter deactivates each tagged body that touches this object and clears its flag, and
 * removes balls. Update checks the flags every frame until red, blue or a tie is found, then pays
 * coins, saves and calls GameOver. GameOver slows time and turns the two buttons into Restart and
 * Random.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Score_BouD2pCO2 : MonoBehaviour {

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
	/// Set by GameOver, so Update reports only one result and pays coins only once.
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

		// 1.2 times real speed during play; GameOver lowers it to 0.2.
		Time.timeScale = 1.2f;

		WinText.text = string.Empty;

		CoinImg.SetActive(false);
		CoinsEarnedText.text = string.Empty;

		jumptext.text = "1P";
		kicktext.text = "2P";

		gameover = false;
		restart = false;

		// The shared counter grows by 2 here, and RestartGame chooses its scene from it.
		GameControl.control.secretint += 2;
		// Same value as the scene index that RestartGame reloads.
		GameControl.control.currentGame = 17;

		Invoke ("StartReplayRecord", 0.5f);
	}

	void StartReplayRecord() {
		_EveryplayUI.controlreplays.StartRecording ();	
	}

	void Update() {
		
		if(gameover == false)
		{
			// Red wins if p1 or p2 is still alive and both p3 and p4 are out. The blue check needs
			// p1 and p2 both out, and the tie needs all four out, so no two branches can match
			// together.
			if (p1alive == true && p3alive == false && p4alive == false || p2alive == true && p3alive == false && p4alive == false) {
				WinText.color = Color.red;
				WinText.text = "Red Wins!";
				GameOver ();

				// A red win pays 3 coins and counts in wins04. A blue win pays 1 and counts in
				// losses04, and a tie pays 1 without changing either count.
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

			// Only reached when both sides lose their last body before Update checks the flags.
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
		// Each hit body is deactivated and its flag cleared; here the second red body uses tag P2.
		if (other.gameObject.tag == "P1") {
			p1alive = false;
			other.gameObject.SetActive(false);
		}
		if (other.gameObject.tag == "P2") {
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
		// Balls touching this trigger are destroyed and do not affect any flag.
		if (other.gameObject.tag == "ball") {
			Destroy (other.gameObject);
		}
	}

	//buttons reset the game or go to a random game
	public void RandomGame()  {
		// Ignored until restart is set; it then calls PlayAd2pVS.
		if (restart == true) {
			
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			GameControl.control.PlayAd2pVS();
		}
	}

	///button to reset
	public void RestartGame() {
		// Reloads scene 17 while secretint is at most maxGamesMinusOne, and loads scene 24 once it
		// is at least maxGames. Otherwise nothing happens.
		if ((restart == true) && (GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)) {
			
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(17);
		} else if ((restart == true) && (GameControl.control.secretint >= GameControl.control.maxGames)) {
			//start image
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive(true);
			SceneManager.LoadScene(24);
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

		// Drops to slow motion for the end screen; only a scene load follows.
		Time.timeScale = 0.2f;
		AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
		_EveryplayUI.controlreplays.ReplayButtonsOn();
	}

}
