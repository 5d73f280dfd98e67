/*
 * Runs a four-player elimination round: a trigger volume removes each player it touches, and
 * Update watches the alive flags until at most one player remains. The round's end shows the
 * result, awards coins and a win or loss count through the shared GameControl instance, saves,
 * slows time, and relabels the jump and kick buttons as Restart and Random. Those buttons call
 * RestartGame and RandomGame, which do nothing until the round has ended.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BD_DeathScore1p : MonoBehaviour {

	private bool p1alive, p2alive, p3alive, p4alive;
	public Text WinText;
	public GameObject CoinImg;
	public Text CoinsEarnedText;

	public GameObject jumpButton;
	public GameObject kickButton;
	public Text jumptext;
	public Text kicktext;

	public AudioClip end;

	private bool gameover;
	private bool restart;

	public GameObject loadscreen;


	void Start () {
		
		Physics.gravity = new Vector3 (0f, -9.81f, 0f);
		loadscreen.SetActive (false);
		GameControl.control.displayRtex();
		GameControl.control.displayBtex();
		p1alive = true;
		p2alive = true;
		p3alive = true;
		p4alive = true;

		// Play runs at 1.2x speed; GameOver drops it to 0.2 for a slow-motion finish.
		Time.timeScale = 1.2f;

		WinText.text = string.Empty;
		CoinImg.SetActive(false);
		CoinsEarnedText.text = string.Empty;
		jumptext.text = "jump";
		kicktext.text = "kick";

		gameover = false;
		restart = false;

		// secretint grows by 2 per round and is compared with the maxGames limits in RestartGame
		// to choose the next scene.
		GameControl.control.secretint += 2;
		GameControl.control.currentGame = 4; // this Boulder Dodge game

		// Invoke delays follow scaled time, so at a time scale of 1.2 recording starts after about
		// 0.42 real seconds.
		Invoke ("StartReplayRecord", 0.5f);

	}

	void StartReplayRecord(){
		
		_EveryplayUI.controlreplays.StartRecording ();
		

	}
	
	// Update is called once per frame
	void Update () {

		// The five outcome conditions exclude each other and GameOver sets gameover, so at most
		// one outcome is scored per round.
		if (gameover == false) {

			// Only player 1 surviving counts as a win, worth 3 coins and a wins04 increment; any
			// other sole survivor gives 1 coin and a losses04 increment.
			if (p1alive == true && p2alive == false && p3alive == false && p4alive == false) {
				
				WinText.color = Color.red;
				WinText.text = "You Win!";
				GameOver ();
				GameControl.control.playerCoins += 3;
				GameControl.control.totalplayercoins += 3;
				GameControl.control.wins04++;
				CoinImg.SetActive (true);
				CoinsEarnedText.text = "+ 3";
				GameControl.control.Save ();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
				

			}

			if (p1alive == false && p2alive == true && p3alive == false && p4alive == false) {
				
				WinText.color = Color.blue;
				WinText.text = "Blue Wins!";
				GameOver ();
				GameControl.control.playerCoins += 1;
				GameControl.control.totalplayercoins += 1;
				GameControl.control.losses04 += 1;
				CoinImg.SetActive (true);
				CoinsEarnedText.text = "+ 1";
				GameControl.control.Save ();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
				
			}

			if (p1alive == false && p2alive == false && p3alive == true && p4alive == false) {
				
				WinText.color = Color.green;
				WinText.text = "Green Wins!";
				GameOver ();
				GameControl.control.playerCoins += 1;
				GameControl.control.totalplayercoins += 1;
				GameControl.control.losses04 += 1;
				CoinImg.SetActive (true);
				CoinsEarnedText.text = "+ 1";
				GameControl.control.Save ();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
				
			}

			if (p1alive == false && p2alive == false && p3alive == false && p4alive == true) {
				
				WinText.color = Color.magenta;
				WinText.text = "Purple Wins!";
				GameOver ();
				GameControl.control.playerCoins += 1;
				GameControl.control.totalplayercoins += 1;
				GameControl.control.losses04 += 1;
				CoinImg.SetActive (true);
				CoinsEarnedText.text = "+ 1";
				GameControl.control.Save ();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
				
			}

			// If the last players are removed before one Update sees a sole survivor, nobody is
			// alive and the round is a tie worth 1 coin with no win or loss recorded.
			if (p1alive == false && p2alive == false && p3alive == false && p4alive == false) {
				
				WinText.color = Color.white;
				WinText.text = "Tie Game";
				GameOver ();
				GameControl.control.playerCoins++;
				GameControl.control.totalplayercoins++;
				CoinImg.SetActive (true);
				CoinsEarnedText.text = "+ 1";
				GameControl.control.Save ();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
				
			}
		}
	}

	//triggers for player loses
	void OnTriggerEnter ( Collider other  ){

		// A touched player is deactivated, not destroyed, and its alive flag cleared; objects
		// tagged ball are destroyed instead.
		if (other.gameObject.tag == "P1") {
			p1alive = false;
			other.gameObject.SetActive (false);

		}

		if (other.gameObject.tag == "P2") {
			p2alive = false;
			other.gameObject.SetActive (false);

		}

		if (other.gameObject.tag == "P3") {
			p3alive = false;
			other.gameObject.SetActive (false);

		}

		if (other.gameObject.tag == "P4") {
			p4alive = false;
			other.gameObject.SetActive (false);

		}

		if (other.gameObject.tag == "ball") {
			Destroy (other.gameObject);
		}
	}

	// reset after end
	public void RandomGame(){
		
		// Ignored until GameOver sets restart; the flow then continues in GameControl.PlayAd1p.
		if (restart == true) {
			
			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive (true);

			GameControl.control.PlayAd1p();
		}
	}

	public void RestartGame()
	{
		// secretint at or below maxGamesMinusOne reloads scene 4 for another round, and at or
		// above maxGames goes to scene 13; e.g. with limits 9 and 10, secretint 8 reloads and 10
		// moves on.
		if (restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne) {
			
			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive (true);

			SceneManager.LoadScene (4);
		} else if (restart == true && GameControl.control.secretint >= GameControl.control.maxGames) {
			
			_EveryplayUI.controlreplays.ReplayButtonsOff ();
			loadscreen.SetActive (true);

			SceneManager.LoadScene (13);
		}

	}

	void GameOver ()
	{

		jumpButton.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (-360f, 180f, 0f);
		kickButton.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (-130f, 180f, 0f);
		
		gameover = true;
		restart = true;
		jumptext.text = "Restart";
		kicktext.text = "Random";

		Time.timeScale = 0.2f;

		AudioSource.PlayClipAtPoint (end, new Vector3 (0f, 1f, -17f));

		_EveryplayUI.controlreplays.ReplayButtonsOn ();
	}
}
