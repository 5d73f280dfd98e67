/*
 * Runs one round of a four-player last-one-standing mode. Players tagged P1 to P4 that enter this
 * object's trigger are flagged dead and hidden, and Update checks the four flags each frame until
 * exactly one or none remain. It then shows the result, credits coins and win or loss counts on
 * GameControl.control, saves, and calls GameOver. GameOver slows time, relabels the jump and kick
 * buttons, and sets restart. RestartGame and RandomGame do nothing until restart is set.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class KoH_DeathScore1p : MonoBehaviour {

    /// <summary>
    /// Alive flags for the four players: Start sets them true, and during a round only
    /// OnTriggerEnter changes them, always to false.
    /// </summary>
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
	/// gameover stops Update from scoring again once a result is shown, and restart gates the two
	/// button handlers; only GameOver sets either to true.
	/// </summary>
	private bool gameover;
 	private bool restart;

 	public GameObject loadscreen;

    // Use this for initialization
    void Start () {

        // Physics.gravity is a global setting, so it is set explicitly to a standard downward
        // value when the round starts.
        Physics.gravity = new Vector3 (0, -9.81f, 0);

        loadscreen.SetActive (false);

        GameControl.control.displayRtex ();
        GameControl.control.displayBtex ();
        
        p1alive = true;
        p2alive = true;
        p3alive = true;
        p4alive = true;

        Time.timeScale = 1.2f;

        WinText.text = string.Empty;
        CoinImg.SetActive(false);
        CoinsEarnedText.text = string.Empty;

        jumptext.text = "jump";
        kicktext.text = "kick";

        gameover = false;
        restart = false;

        // Adds 2 to the shared counter that RestartGame compares with maxGamesMinusOne and
        // maxGames to choose the next scene.
        GameControl.control.secretint += 2;
        GameControl.control.currentGame = 3;

        // Invoke counts scaled time, so with the 1.2 time scale set above, recording starts about
        // 0.42 real seconds into the round.
        Invoke ("StartReplayRecord", 0.5f);
    }

    void StartReplayRecord () {
        _EveryplayUI.controlreplays.StartRecording();
    }

    // Update is called once per frame
    void Update () {

    	if (!gameover) {

        // The five conditions exclude each other, so at most one branch runs in a frame. Player 1
        // surviving alone earns 3 coins and a win. Another single survivor earns 1 coin and a
        // loss. A tie earns 1 coin with no win or loss recorded.
        if (p1alive == true && p2alive == false && p3alive == false && p4alive == false) {
            WinText.color = Color.red;
            WinText.text = "You Win!";

            GameOver();

			GameControl.control.playerCoins = GameControl.control.playerCoins + 3;
    		GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 3;
            GameControl.control.wins03 += 1;

	        CoinImg.SetActive (true);
    		CoinsEarnedText.text = "+ 3";

            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
        }

        if (p1alive == false && p2alive == true && p3alive == false && p4alive == false) {
            WinText.color = Color.blue;
            WinText.text = "Blue Wins!";

            GameOver();

            GameControl.control.playerCoins = GameControl.control.playerCoins + 1;
    		GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 1;
            GameControl.control.losses03 += 1;

	        CoinImg.SetActive (true);
    		CoinsEarnedText.text = "+ 1";

            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
		}

        if (p1alive == false && p2alive == false && p3alive == true && p4alive == false) {
            WinText.color = Color.green;
            WinText.text = "Green Wins!";

            GameOver();

            GameControl.control.playerCoins = GameControl.control.playerCoins + 1;
    		GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 1;
            GameControl.control.losses03 += 1;

	        CoinImg.SetActive (true);
    		CoinsEarnedText.text = "+ 1";

            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
		}

        if (p1alive == false && p2alive == false && p3alive == false && p4alive == true) {
            WinText.color = Color.magenta;
            WinText.text = "Purple Wins!";

            GameOver();

            GameControl.control.playerCoins = GameControl.control.playerCoins + 1;
    		GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 1;
            GameControl.control.losses03 += 1;

	        CoinImg.SetActive (true);
    		CoinsEarnedText.text = "+ 1";

            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
		}

		// Reached when the last players are all flagged before Update next runs, for example two
		// players entering the trigger in the same physics step.
		if (p1alive == false && p2alive == false && p3alive == false && p4alive == false) {
            WinText.color = Color.white;
            WinText.text = "Tie Game";

            GameOver();

            GameControl.control.playerCoins = GameControl.control.playerCoins + 1;
    		GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 1;

	        CoinImg.SetActive (true);
    		CoinsEarnedText.text = "+ 1";

            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
		}

		}

    }

    /// <summary>
    /// Tags are matched exactly, and other colliders are ignored; deactivating the player object
    /// stops it from entering the trigger again.
    /// </summary>
    void OnTriggerEnter (Collider other) {
        if (other.gameObject.tag == "P1") {
            p1alive = false;
            other.gameObject.SetActive(false);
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
    }

    public void RandomGame () {
    	if (restart == true) {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
    		loadscreen.SetActive (true);
            GameControl.control.PlayAd1p();
		}
	}

	public void RestartGame () {
 		// Loads build index 3 while the counter is at most maxGamesMinusOne, and build index 13
 		// once it reaches maxGames.
 		if (restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne) {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive (true);
            SceneManager.LoadScene (3);
		} else if (restart == true && GameControl.control.secretint >=  GameControl.control.maxGames) {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive (true);
            SceneManager.LoadScene(13);
        }
    }

	void GameOver () {
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3 (-360, 180, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3 (-130, 180, 0);

		
		gameover = true;
		restart = true;

		jumptext.text = "Restart";
		kicktext.text = "Random";

		// Drops time from the 1.2 set in Start to 0.2, so the end of the round plays at one sixth
		// of in-round speed.
		Time.timeScale = 0.2f;
		AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);

		_EveryplayUI.controlreplays.ReplayButtonsOn();
	}
}

/// <summary>
/// Serializable record of coin totals and numbered win and loss counters, using the same names as
/// the GameControl fields updated above.
/// </summary>
[Serializable]
	internal class PlayerDataInfo
	{
		public int playerCoins;
		public int totalplayercoins;
		public int wins01;
		public int losses01;
		public int wins02;
		public int losses02;
		public int wins03;
		public int losses03;
}
