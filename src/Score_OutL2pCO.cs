/*
 * Referees an elimination round in which four players are knocked out by entering this object's
 * trigger. OnTriggerEnter clears the matching alive flag and deactivates that player. Every frame,
 * Update reads the flags, treating p1 and p2 as red and p3 and p4 as blue. On the first frame that
 * decides the round it shows the result, pays coins, saves through GameControl.control and calls
 * GameOver. GameOver sets gameover, which keeps Update from paying again, and restart, which lets
 * RestartGame and RandomGame leave the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Score_OutL2pCO : MonoBehaviour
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
    /// Both flags turn true only in GameOver.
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

        Physics.gravity = new Vector3(0, -9.81f, 0);

        loadscreen.SetActive(false);

        GameControl.control.displayRtex();
        GameControl.control.displayBtex();

        p1alive = true;
        p2alive = true;
        p3alive = true;
        p4alive = true;

        // Time.timeScale is global; GameOver lowers it to 0.2 when the round ends.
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

        GameControl.control.currentGame = 27;

        // Invoke counts scaled time, so at 1.2 this fires after about 0.42 real seconds.
        Invoke("StartReplayRecord", 0.5f);
    }

    void StartReplayRecord()
    {
        _EveryplayUI.controlreplays.StartRecording();
    }

    // Update is called once per frame
    void Update()
    {
        if (gameover == false)
        {
            // Red wins while p1 or p2 is still in and both p3 and p4 are out, so p2 alone standing
            // is enough. The three conditions exclude one another, so only one result is paid per
            // frame.
            if (p1alive == true && p3alive == false && p4alive == false || p2alive == true && p3alive == false && p4alive == false)
            {
                WinText.color = Color.red;
                WinText.text = "Red Wins!";
                GameOver();
                // Red earns 3 coins and a wins03 entry, blue earns 1 and a losses03 entry, and a
                // tie earns 1 with no record.
                GameControl.control.playerCoins = GameControl.control.playerCoins + 3;
                GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 3;
                GameControl.control.wins03 = GameControl.control.wins03 + 1;
                CoinImg.SetActive(true);
                CoinsEarnedText.text = "+ " + 3;
                GameControl.control.Save();
                _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            }

            // Blue needs both p1 and p2 out while p3 or p4 remains.
            if (p1alive == false && p2alive == false && p3alive == true || p1alive == false && p2alive == false && p4alive == true)
            {
                WinText.color = Color.blue;
                WinText.text = "Blue Wins!";
                GameOver();
                GameControl.control.playerCoins = GameControl.control.playerCoins + 1;
                GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 1;
                GameControl.control.losses03 = GameControl.control.losses03 + 1;
                CoinImg.SetActive(true);
                CoinsEarnedText.text = "+ " + 1;
                GameControl.control.Save();
                _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            }

            // Reached only when the last players of both sides go out in the same physics step.
            // Trigger callbacks all run before Update, so neither side's win check sees a
            // survivor.
            if (p1alive == false && p2alive == false && p3alive == false && p4alive == false)
            {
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
    /// Each tag maps to one alive flag, with P1-2 standing for p2. Deactivating the player stops it
    /// from triggering again, and the following Update sees the change.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "P1")
        {
            p1alive = false;
            other.gameObject.SetActive(false);
        }

        if (other.gameObject.tag == "P1-2")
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
    /// Ignored until GameOver; afterwards the scene change is handed to GameControl.PlayAd2pCO.
    /// </summary>
    public void RandomGame()
    {
        if (restart == true)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            loadscreen.SetActive(true);
            GameControl.control.PlayAd2pCO();
        }
    }

    /// <summary>
    /// Reloads scene 27, the value stored in currentGame, while secretint is within
    /// maxGamesMinusOne, and loads scene 35 once it reaches maxGames. Gravity is not touched, since
    /// Start already sets the default.
    /// </summary>
    public void RestartGame()
    {
        //if the CURRENT secret int is less than the MINUS ONE... and restart is true
        if (restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            loadscreen.SetActive(true);
            SceneManager.LoadScene(27);
        }
        else if (restart == true && GameControl.control.secretint >= GameControl.control.maxGames)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            loadscreen.SetActive(true);
            SceneManager.LoadScene(35);
        }
    }

    /// <summary>
    /// Relabels the jump and kick buttons as Restart and Random at fixed anchored spots, slows time
    /// to 0.2 and plays the end clip at full volume.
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
