/*
 * Referees a four-player elimination round in which each player is knocked out by entering this
 * object's trigger and the last one standing wins. OnTriggerEnter clears the matching alive flag
 * and deactivates the player. Update checks all four flags every frame. When exactly one player or
 * none remains, it shows the result in that player's colour, pays coins, saves through
 * GameControl.control and calls GameOver. GameOver sets gameover, so the payout happens once, and
 * restart, which RestartGame and RandomGame need before they leave the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Score_OutL2pVS : MonoBehaviour
{

    //how many players are still alive
    private bool p1alive;
    private bool p2alive;
    private bool p3alive;
    private bool p4alive;

    public Text WinText;
    public GameObject CoinImg;
    public Text CoinsEarnedText;
    //audio
    public AudioClip end;

    /// <summary>
    /// gameover keeps Update out of the result checks once a result is in; restart unlocks the two
    /// scene-leaving methods. Both turn true only in GameOver.
    /// </summary>
    private bool gameover;
    private bool restart;

    public GameObject jumpButton;
    public GameObject kickButton;

    public Text jumptext;
    public Text kicktext;

    public GameObject loadscreen;

    // Use this for initialization
    void Start()
    {
        // Physics.gravity is global, so the default is set here in case an earlier scene changed
        // it.
        Physics.gravity = new Vector3(0, -9.81f, 0);

        loadscreen.SetActive(false);

        GameControl.control.displayRtex();
        GameControl.control.displayBtex();

        p1alive = true;
        p2alive = true;
        p3alive = true;
        p4alive = true;

        // timeScale is global too; GameOver later drops it to 0.2.
        Time.timeScale = 1.2f;

        //no win text
        WinText.text = string.Empty;
        //no Coin img or text
        CoinImg.SetActive(false);
        CoinsEarnedText.text = string.Empty;

        jumptext.text = "1P";
        kicktext.text = "2P";

        gameover = false;
        restart = false;

        // Added on every match start; RestartGame compares the running total with GameControl's
        // limits.
        GameControl.control.secretint = GameControl.control.secretint + 2;

        // Same value as the scene index RestartGame reloads.
        GameControl.control.currentGame = 16;

        // At timeScale 1.2, this 0.5-second scaled delay is about 0.42 real seconds.
        Invoke("StartReplayRecord", 0.5f);
    }

    void StartReplayRecord()
    {
        _EveryplayUI.controlreplays.StartRecording();
    }

    // Update is called once per frame
    void Update()
    {
        // With two or three players left, none of the five conditions holds. Each condition fixes
        // all four flags, so at most one can fire in a frame.
        if (gameover == false)
        {
            //red
            if (p1alive == true && p2alive == false && p3alive == false && p4alive == false)
            {
                WinText.color = Color.red;
                WinText.text = "Red Wins!";
                GameOver();
                // Red and blue wins both pay 3 coins into the spendable and lifetime totals and
                // add to the same wins03 counter.
                GameControl.control.playerCoins = GameControl.control.playerCoins + 3;
                GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 3;
                GameControl.control.wins03 = GameControl.control.wins03 + 1;
                CoinImg.SetActive(true);
                CoinsEarnedText.text = "+ " + 3;
                GameControl.control.Save();
                _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            }
            //blue
            if (p1alive == false && p2alive == true && p3alive == false && p4alive == false)
            {
                WinText.color = Color.blue;
                WinText.text = "Blue Wins!";
                GameOver();
                GameControl.control.playerCoins = GameControl.control.playerCoins + 3;
                GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 3;
                GameControl.control.wins03 = GameControl.control.wins03 + 1;
                CoinImg.SetActive(true);
                CoinsEarnedText.text = "+ " + 3;
                GameControl.control.Save();
                _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            }
            //green
            if (p1alive == false && p2alive == false && p3alive == true && p4alive == false)
            {
                WinText.color = Color.green;
                WinText.text = "Green Wins!";
                GameOver();
                // Green and purple wins pay only 1 coin and count in losses03.
                GameControl.control.playerCoins = GameControl.control.playerCoins + 1;
                GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 1;
                GameControl.control.losses03 = GameControl.control.losses03 + 1;
                CoinImg.SetActive(true);
                CoinsEarnedText.text = "+ " + 1;
                GameControl.control.Save();
                _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            }
            //purple
            if (p1alive == false && p2alive == false && p3alive == false && p4alive == true)
            {
                WinText.color = Color.magenta;
                WinText.text = "Purple Wins!";
                GameOver();
                GameControl.control.playerCoins = GameControl.control.playerCoins + 1;
                GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 1;
                GameControl.control.losses03 = GameControl.control.losses03 + 1;
                CoinImg.SetActive(true);
                CoinsEarnedText.text = "+ " + 1;
                GameControl.control.Save();
                _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            }

            //tie
            if (p1alive == false && p2alive == false && p3alive == false && p4alive == false)
            {
                // A tie arises when the last two players go out in the same physics step, since
                // trigger callbacks run before Update. It pays 1 coin and touches neither counter.
                WinText.color = Color.white;
                WinText.text = "Tie Game";
                GameOver();
                GameControl.control.playerCoins = GameControl.control.playerCoins + 1;
                GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 1;
                CoinImg.SetActive(true);
                CoinsEarnedText.text = "+ " + 1;
                GameControl.control.Save();
                _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            }
        }
    }

    /// <summary>
    /// Tags P1 to P4 map one-to-one onto the alive flags, and any other tag is ignored.
    /// Deactivating the player keeps it from triggering again.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "P1")
        {
            p1alive = false;
            other.gameObject.SetActive(false);
        }

        if (other.gameObject.tag == "P2")
        {
            p2alive = false;
            other.gameObject.SetActive(false);
        }

        if (other.gameObject.tag == "P3")
        {
            p3alive = false;
            other.gameObject.SetActive(false);
        }

        if (other.gameObject.tag == "P4")
        {
            p4alive = false;
            other.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Ignored until GameOver; afterwards GameControl.PlayAd2pVS takes over.
    /// </summary>
    public void RandomGame()
    {
        if (restart == true)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            loadscreen.SetActive(true);
            GameControl.control.PlayAd2pVS();
        }
    }

    /// <summary>
    /// Reloads scene 16 while secretint is within maxGamesMinusOne and loads scene 24 once it
    /// reaches maxGames, hiding the replay buttons first in both branches.
    /// </summary>
    public void RestartGame()
    {
        //if the CURRENT secret int is less than the MINUS ONE... and restart is true
        if (restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            loadscreen.SetActive(true);
            SceneManager.LoadScene(16);
        }
        else if (restart == true && GameControl.control.secretint >= GameControl.control.maxGames)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            loadscreen.SetActive(true);
            SceneManager.LoadScene(24);
        }
    }

    /// <summary>
    /// Relabels the buttons as Restart and Random at fixed anchored spots, slows time to 0.2 and
    /// plays the end clip at full volume before showing the replay buttons.
    /// </summary>
    void GameOver()
    {
        jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3
    (380, 180, 0);

        kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3
    (-140, 180, 0);

        gameover = true;
        restart = true;
        jumptext.text = "Restart";
        kicktext.text = "Random";

        Time.timeScale = 0.2f;
        AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);

        _EveryplayUI.controlreplays.ReplayButtonsOn();
    }
}
