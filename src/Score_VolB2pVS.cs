/*
 * Runs a two-sided volleyball match for the object carrying this script, in which each colour's
 * win pays its own score. Start resets gravity, skins, scores and labels, adds 3 to
 * GameControl.control.secretint and records the scene as game 21. Triggers on the ball add points,
 * slow time and schedule nextround, which restores the court and the speed. SetScoreText ends the
 * match at 5 through GameOver, and its restart flag gates the two end-of-match buttons.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Score_VolB2pVS : MonoBehaviour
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
    /// Cleared by canscore as soon as a rally ends and set again only by nextround, so one rally
    /// can never score twice.
    /// </summary>
    private bool scoring;
    /// <summary>
    /// Update reads goooalr and goooalb every frame to show or hide YayRed and YayBlue by scale.
    /// </summary>
    private bool goooalr;
    private bool goooalb;

    public GameObject YayRed;
    public GameObject YayBlue;

    public GameObject loadscreen;

    // Use this for initialization

    void Start()
    {

        // Gravity is a global physics setting, so it is put back to the standard value each time
        // this scene starts.
        Physics.gravity = new Vector3(0, -9.81f, 0);
        loadscreen.SetActive(false);

        //RESET SKINS
        GameControl.control.displayRtex();
        GameControl.control.displayBtex();

        rb = GetComponent<Rigidbody>();
        redscore = 0;
        bluescore = 0;
        SetScoreText();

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

        // 1.3 is the normal speed here. slomo drops it to 0.3 and nextround puts it back.
        Time.timeScale = 1.3f;

        GameControl.control.secretint += 3;
        GameControl.control.currentGame = 21;

        // The delay is in scaled time, about 0.38 real seconds at 1.3.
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
                // Scale 0 hides the object without deactivating it. The scale is rewritten every
                // frame, so the flag alone decides visibility.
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

    /// <summary>
    /// Uses tags to tell what was hit. PointR and PointL score only while scoring is true and
    /// restart is false. NoGoal only ends the rally, and Post only plays a sound.
    /// </summary>
    void OnTriggerEnter(Collider goal)
    {

        if ((scoring == true) && (goal.gameObject.tag == "PointR"))
        {

            if (restart == true)
            {
            }
            else
            {

                redscore = redscore + 1;
                AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
                // The score is drawn, and any win handled, before the celebration flag is set and
                // the reset is scheduled.
                SetScoreText();

                goooalr = true;
                canscore();
                slomo();
                StartCoroutine(startwait());
                // At the 0.3 scale this 0.5 scaled-second wait is about 1.67 real seconds.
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

        if ((scoring == true) && (goal.gameObject.tag == "NoGoal"))
        {
            AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0, 1, -17), SFXlevel);
            canscore();
            slomo();
            // A shorter reset, 0.2 scaled seconds or about 0.67 real seconds, with no restart
            // check.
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
    /// Re-enables scoring, hides both celebrations, zeroes motion and places the ball and the
    /// players mirrored about x = 0.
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

        // Each side's win adds that side's own score, one coin per point, to both coin totals.
        // Reaching 5 gives 5 coins, and neither branch touches a win or loss counter.
        if (redscore >= 5)
        {
            WinText.color = Color.red;
            WinText.text = "RED WINS!";
            GameControl.control.playerCoins += (redscore);
            GameControl.control.totalplayercoins += (redscore);

            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + (redscore);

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

            GameControl.control.playerCoins += bluescore;
            GameControl.control.totalplayercoins += bluescore;

            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + bluescore;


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
            GameControl.control.PlayAd2pVS();
        }

    }

    public void RestartGame()
    {

        // The same scene index, 21, reloads while secretint is at or below maxGamesMinusOne. Scene
        // 24 loads once secretint reaches maxGames.
        if ((restart == true) && (GameControl.control.secretint <= GameControl.control.maxGamesMinusOne))
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            SceneManager.LoadScene(21);
        }
        else if ((restart == true) && (GameControl.control.secretint >= GameControl.control.maxGames))
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            SceneManager.LoadScene(24); //MAX GAME SCREEN

        }


    }

    /// <summary>
    /// Sets restart, the only flag that enables RestartGame and RandomGame, and turns both buttons
    /// into Restart and Random at new positions.
    /// </summary>
    void GameOver()
    {

            jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(380, 180, 0);
            kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-140, 180, 0);

            gameover = true;
            restart = true;

            jumptext.text = "Restart";
            kicktext.text = "Random";

            _EveryplayUI.controlreplays.ReplayButtonsOn();
    }
}
