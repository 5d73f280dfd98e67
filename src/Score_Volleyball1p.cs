/*
 * Runs a one-player volleyball match for the object carrying this script, with the red side as the
 * player. Start resets gravity, skins, scores and the jump and slam labels, adds 3 to
 * GameControl.control.secretint and records the scene as game 8. Ball triggers score points, slow
 * time and schedule nextround, which restores positions and speed. When either side reaches 5,
 * SetScoreText pays coins, counts a win or a loss, saves and calls GameOver, whose restart flag
 * enables the restart and random buttons.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Score_Volleyball1p : MonoBehaviour
{

    public Rigidbody p1; //red jumper
    public Rigidbody p2; //blue jumper
    public Rigidbody p3; //red hitter
    public Rigidbody p4; //blue hitter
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

    private int redscore;
    private int bluescore;
    private bool gameover;
    private bool restart;
    /// <summary>
    /// Scoring is allowed only while this is true. canscore clears it on the first scoring trigger
    /// and nextround sets it again.
    /// </summary>
    private bool scoring;
    private bool goooalr;
    private bool goooalb;

    public GameObject YayRed;
    public GameObject YayBlue;

    public GameObject loadscreen;

    // Use this for initialization

    void Start()
    {

        Physics.gravity = new Vector3(0, -9.81f, 0);
        loadscreen.SetActive(false);

        //RESET SKINS
        GameControl.control.displayRtex();
        GameControl.control.displayBtex();

        rb = GetComponent<Rigidbody>();
        redscore = 0;
        bluescore = 0;
        // Both scores are 0 here, so only the labels are written and no win branch runs.
        SetScoreText();

        WinText.text = string.Empty;

        CoinImg.SetActive(false);
        CoinsEarnedText.text = string.Empty;

        // These two labels turn into Restart and Random in GameOver.
        jumptext.text = "jump";
        kicktext.text = "slam";

        gameover = false;
        restart = false;

        scoring = true;

        goooalr = false;
        goooalb = false;

        Time.timeScale = 1.3f;

        // Rises by 3 on every start, including reloads from RestartGame. RestartGame compares it
        // with maxGamesMinusOne and maxGames.
        GameControl.control.secretint += 3;
        GameControl.control.currentGame = 8;

        Invoke("StartReplayRecord", 0.5f);

    }

    void StartReplayRecord()
    {
        _EveryplayUI.controlreplays.StartRecording();
    }

    IEnumerator startwait()
    {
        yield return new WaitForSeconds(4);  // pause execution for 4s
    }

    // Update is called once per frame

    void Update()
    {

 
        if (goooalr == true)
            {
                YayRed.transform.localScale = new Vector3(2, 2, 2);
            }
            else
            {
                YayRed.transform.localScale = new Vector3(0,0,0);
            }

        if (goooalb == true)
        {
            YayBlue.transform.localScale = new Vector3(2, 2, 2);
        }
        else
        {
            YayBlue.transform.localScale = new Vector3(0, 0, 0);
        }
    }

    void slomo()
    {
        Time.timeScale = 0.3f;
    }

    void OnTriggerEnter(Collider goal)
    {

        // Points count only while a rally is live and no match result exists yet.
        if ((scoring == true) && (goal.gameObject.tag == "PointR"))
        {

            if (restart == true)
            {
            }
            else
            {

                redscore = redscore + 1;
                AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
                // On the fifth point this runs GameOver before nextround is scheduled, so later
                // PointR triggers are ignored.
                SetScoreText();

                goooalr = true;
                canscore();
                slomo();
                StartCoroutine(startwait());
                // At the 0.3 scale this 0.5 delay lasts about 1.67 real seconds of celebration
                // before the reset.
                Invoke("nextround", .5f);
            }
        }

        if ((scoring == true) && (goal.gameObject.tag == "PointL"))
        {

            if (restart == true)
            {
            }
            else
            {

                bluescore = bluescore + 1;
                AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
                SetScoreText();
                canscore();
                goooalb = true;
                slomo();
                StartCoroutine(startwait());
                Invoke("nextround", .5f);
            }
        }

        // NoGoal ends the rally without a point and resets after about 0.67 real seconds, even
        // after game over.
        if ((scoring == true) && (goal.gameObject.tag == "NoGoal"))
        {
            AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0, 1, -17), SFXlevel);
            canscore();
            slomo();
            Invoke("nextround", .2f);
        }

        if (goal.gameObject.tag == "Post")
            AudioSource.PlayClipAtPoint(hitpost, new Vector3(0, 1, -17), SFXlevel);

    }

    void canscore()
    {
        scoring = false;
    }

    /// <summary>
    /// Zeroes the velocities before moving each body, so nothing carries momentum into the next
    /// rally.
    /// </summary>
    void nextround()
    {
        scoring = true;
        goooalr = false;
        goooalb = false;

        rb.velocity = Vector3.zero;
        rb.angularVelocity = Vector3.zero;

        rb.transform.position = new Vector3(-0.0362f, 9.0f, 0.5f);

        p1.velocity = Vector3.zero;
        p1.angularVelocity = Vector3.zero;

        p1.transform.position = new Vector3(-1.7f, 2.15f, 0f);
        p1.transform.rotation = Quaternion.identity;

        p2.velocity = Vector3.zero;
        p2.angularVelocity = Vector3.zero;

        p2.transform.position = new Vector3(1.7f, 2.15f, 0f);
        p2.transform.rotation = Quaternion.identity;

        p3.velocity = Vector3.zero;
        p3.angularVelocity = Vector3.zero;

        p3.transform.position = new Vector3(-6f, 2.05f, 0f);
        p3.transform.rotation = Quaternion.identity;

        p4.velocity = Vector3.zero;
        p4.angularVelocity = Vector3.zero;

        p4.transform.position = new Vector3(6f, 2.05f, 0f);
        p4.transform.rotation = Quaternion.identity;

        Time.timeScale = 1.3f;
    }

    void SetScoreText()
    {
        RedScore.text = "Red: " + redscore.ToString();

        // A player win pays twice the score. Reaching 5 gives 10 coins in both totals and adds one
        // win.
        if (redscore >= 5)
        {
            WinText.color = Color.red;
            WinText.text = "You WIN!";
            GameControl.control.playerCoins += (redscore *2);
            GameControl.control.totalplayercoins += (redscore * 2);
            GameControl.control.wins08++;

            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + (redscore * 2);

            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

            GameOver();
            AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1.0f);
        }

        BlueScore.text = "Blue: " + bluescore.ToString();
        if (bluescore >= 5)
        {
            WinText.color = Color.blue;
            WinText.text = "BLUE WINS!";

            // A loss still pays the player's own score. Losing 2 to 5 gives 2 coins and counts one
            // loss.
            GameControl.control.playerCoins += redscore;
            GameControl.control.totalplayercoins += redscore;
            GameControl.control.losses08++;

            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + redscore;


            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

            GameOver();
            AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1.0f);
        }
    }

    public void RandomGame()
    {
        if (restart == true)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            GameControl.control.PlayAd1p();
        }

    }

    public void RestartGame()
    {

        // Reloads scene 8 while the counter is at or below maxGamesMinusOne, and loads scene 13
        // once it reaches maxGames.
        if ((restart == true) && (GameControl.control.secretint <= GameControl.control.maxGamesMinusOne))
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            SceneManager.LoadScene(8);
        }
        else if ((restart == true) && (GameControl.control.secretint >= GameControl.control.maxGames))
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            SceneManager.LoadScene(13); //MAX GAME SCREEN

        }


    }

    /// <summary>
    /// Moves the buttons to their end-of-match spots, sets restart so that RestartGame and
    /// RandomGame act, and shows the replay buttons.
    /// </summary>
    void GameOver()
    {

            jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-360, 180, 0);
            kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-130, 180, 0);

            gameover = true;
            restart = true;

            jumptext.text = "Restart";
            kicktext.text = "Random";

            _EveryplayUI.controlreplays.ReplayButtonsOn();
    }
}
