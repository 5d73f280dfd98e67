/*
 * Runs one volleyball match for the object carrying this script. Start resets gravity, skins,
 * scores and labels, adds 3 to the shared secretint counter and schedules replay recording.
 * OnTriggerEnter turns tagged triggers into points, slows time and schedules nextround, which puts
 * the ball and the four players back on their marks at normal speed. SetScoreText redraws both
 * scores, and once either side reaches 5 it pays coins, saves and calls GameOver. GameOver sets
 * restart, which is the only flag that unlocks RestartGame and RandomGame and that stops later
 * points from counting.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Score_VolB2pCO : MonoBehaviour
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
    /// True while a rally is live. canscore clears it on the first scoring trigger, so more
    /// triggers during the slow-motion pause are ignored until nextround sets it again.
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
        // With both scores at 0 neither win branch runs, so this call only writes the "Red: 0" and
        // "Blue: 0" labels.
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

        Time.timeScale = 1.3f;

        // Every scene start adds 3, including a reload through RestartGame. RestartGame compares
        // this counter with maxGamesMinusOne and maxGames. currentGame matches the scene index
        // that RestartGame reloads.
        GameControl.control.secretint += 3;
        GameControl.control.currentGame = 32;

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

    /// <summary>
    /// Fires for trigger colliders that touch this object, whose Rigidbody rb is the ball that
    /// nextround moves back to the serve spot. Point tags count only while scoring is true, but
    /// Post plays its sound at any time.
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
                // SetScoreText runs before the reset is scheduled, so on the fifth point GameOver
                // has already set restart. From then on this branch is skipped and the score stays
                // at 5.
                SetScoreText();

                goooalr = true;
                canscore();
                slomo();
                StartCoroutine(startwait());
                // Invoke counts scaled time, so at the 0.3 slow-motion scale this 0.5 delay lasts
                // about 1.67 real seconds.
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

        // Ends the rally without a point and resets after 0.2 scaled seconds, about 0.67 real
        // seconds. It does not check restart, so it still resets the court after game over.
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
    /// Both velocities of each body are zeroed before it is moved, so no momentum carries into the
    /// new rally.
    /// </summary>
    void nextround()
    {
        scoring = true;
        goooalr = false;
        goooalb = false;

        rb.velocity = Vector3.zero;
        rb.angularVelocity = Vector3.zero;

        // The ball drops from 9 units above centre. The players start mirrored: jumpers at x ±1.7
        // and hitters at x ±6.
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

        // A red win pays twice red's score. Reaching 5 gives 10 coins, which are added to both the
        // spendable and the lifetime totals, and counts one win.
        if (redscore >= 5)
        {
            WinText.color = Color.red;
            WinText.text = "You WIN!";
            GameControl.control.playerCoins += (redscore * 2);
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

            // A blue win pays red's own score at one coin per point. If red had 3 when blue
            // reached 5, the player gets 3 coins and one loss is counted.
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
            GameControl.control.PlayAd2pCO();
        }

    }

    public void RestartGame()
    {

        // Reloads this scene while the counter is at or below maxGamesMinusOne, and sends the
        // player to scene 35 once it reaches maxGames.
        if ((restart == true) && (GameControl.control.secretint <= GameControl.control.maxGamesMinusOne))
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            SceneManager.LoadScene(32);
        }
        else if ((restart == true) && (GameControl.control.secretint >= GameControl.control.maxGames))
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            SceneManager.LoadScene(35); //MAX GAME SCREEN

        }


    }

    /// <summary>
    /// Moves the two buttons to new anchored spots and relabels them Restart and Random. Setting
    /// restart here is what lets RestartGame and RandomGame proceed.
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
