/*
 * Runs scoring and round flow for a one-player match in which the object carrying this component
 * touches goal triggers tagged PointR or PointL, adding a point to red or blue. Each goal raises a
 * celebration flag that Update turns into a visible banner, drops time into slow motion and blocks
 * further scoring. It then schedules nextround, which resets this object and all eight player
 * bodies to kickoff spots. SetScoreText redraws both scores after every change. Once a side
 * reaches 3 it pays coins, saves through GameControl.control and calls GameOver, whose restart
 * flag unlocks RestartGame and RandomGame. Those two methods restore default gravity before
 * leaving, because Physics.gravity is global.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Score_MoonBall1p : MonoBehaviour
{
    //physics players
    public Rigidbody p1;
    /// <summary>
    /// The eight player bodies are used only by nextround, which stops each one and places it at a
    /// fixed x on the line y = 1, z = 0.
    /// </summary>
    public Rigidbody p11;

    public Rigidbody p2;
    public Rigidbody p22;

    public Rigidbody p3;
    public Rigidbody p33;

    public Rigidbody p4;
    public Rigidbody p44;

    /// <summary>
    /// Public, but Start overwrites it with this object's own Rigidbody, so a value assigned
    /// elsewhere beforehand does not last.
    /// </summary>
    public Rigidbody rb;

    //score text
    public Text RedScore;
    public Text BlueScore;
    public Text WinText;
    public GameObject CoinImg;
    public Text CoinsEarnedText;

    //audio
    public AudioClip bluegoal;
    public AudioClip redgoal;
    public AudioClip end;

    /// <summary>
    /// Volume for the goal sounds only; the end-of-match clip always plays at volume 1.
    /// </summary>
    public float SFXlevel;

    //goooal!
    public GameObject YayRed;
    public GameObject YayBlue;

    //Score
    private int redscore;
    private int bluescore;

    public GameObject jumpButton;
    public GameObject kickButton;

    public Text jumptext;
    public Text kicktext;

    private bool gameover;
    /// <summary>
    /// restart becomes true only in GameOver; it both locks out further goals in OnTriggerEnter and
    /// lets RandomGame and RestartGame act.
    /// </summary>
    private bool restart;
    /// <summary>
    /// scoring is false from a goal until nextround runs, so the object lingering in or re-entering
    /// a goal during slow motion adds no second point.
    /// </summary>
    private bool scoring;

    /// <summary>
    /// Celebration flags read every frame by Update; set on a goal, cleared in nextround.
    /// </summary>
    private bool goooalr;
    private bool goooalb;

    public GameObject loadscreen;

    // Use this for initialization
    void Start()
    {
        // Physics.gravity persists across scene loads, so this lighter value is undone in
        // RandomGame and RestartGame before another scene starts.
        Physics.gravity = new Vector3(0, -6, 0);

        loadscreen.SetActive(false);

        GameControl.control.displayRtex();
        GameControl.control.displayBtex();

        // Start fetches rb from this same GameObject, so the object needs a Rigidbody.
        rb = GetComponent<Rigidbody>();

        redscore = 0;
        bluescore = 0;
        // Both scores are 0 here, below the target of 3, so this call only writes the labels.
        SetScoreText();

        //no win text
        WinText.text = string.Empty;

        //no Coin img or text
        CoinImg.SetActive(false);
        CoinsEarnedText.text = string.Empty;

        jumptext.text = "jump";
        kicktext.text = "kick";

        gameover = false;
        restart = false;
        scoring = true;

        goooalr = false;
        goooalb = false;

        // Time.timeScale is also global; nextround returns to this same 1.4 after each goal's slow
        // motion.
        Time.timeScale = 1.4f;

        GameControl.control.secretint = GameControl.control.secretint + 3;

        // Same value as the scene index RestartGame reloads.
        GameControl.control.currentGame = 10;

        // Invoke counts scaled time, so at 1.4 the 0.5-second delay is about 0.36 real seconds.
        Invoke("StartReplayRecord", 0.5f);
    }

    //recorder
    void StartReplayRecord()
    {
        _EveryplayUI.controlreplays.StartRecording();
    }

    IEnumerator startwait()
    {
        yield return new WaitForSeconds(4f);
    }

    // Update is called once per frame
    void Update()
    {
        // Banners are shown and hidden by scaling between 1 and 0 rather than by deactivating
        // them.
        if (goooalr == true)
            YayRed.transform.localScale = new Vector3(1f, 1f, 1f);
        else
            YayRed.transform.localScale = new Vector3(0f, 0f, 0f);

        if (goooalb == true)
            YayBlue.transform.localScale = new Vector3(1f, 1f, 1f);
        else
            YayBlue.transform.localScale = new Vector3(0f, 0f, 0f);
    }

    void slomo()
    {
        Time.timeScale = 0.5f;
    }

    void OnTriggerEnter(Collider goal)
    {
        // The two checks are separate ifs, but canscore inside the first clears scoring, so a
        // single contact cannot count for both sides.
        if (scoring == true & goal.gameObject.tag == "PointR")
        {
            // Once either side has won, restart is true and later contacts change nothing.
            if (!restart)
            {
                redscore = redscore + 1;
                AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
                // If this point ends the match, GameOver has already run by the time nextround is
                // scheduled below.
                SetScoreText();

                goooalr = true;
                canscore();

                // With timeScale at 0.5, the 0.5-second Invoke below fires after about 1 real
                // second.
                slomo();

                StartCoroutine(startwait());

                // nextround is scheduled even when this goal ended the match, so the bodies are
                // still reset and timeScale returns to 1.4 after a win.
                Invoke("nextround", 0.5f);
            }
        }

        if (scoring == true & goal.gameObject.tag == "PointL")
        {
            if (!restart)
            {
                bluescore = bluescore + 1;
                AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
                SetScoreText();

                canscore();

                goooalb = true;

                slomo();

                StartCoroutine(startwait());

                Invoke("nextround", 0.5f);
            }
        }
    }

    void canscore()
    {
        scoring = false;
    }

    /// <summary>
    /// Undoes what a goal changed: it re-enables scoring, hides both banners and returns this
    /// object and the players to kickoff spots. p1, p3, p11 and p33 go to x = -2, -4, -6 and -8;
    /// p2, p4, p22 and p44 go to 2, 4, 6 and 8.
    /// </summary>
    void nextround()
    {
        scoring = true;

        goooalr = false;
        goooalb = false;

        // Motion is cleared as well as position, because moving a transform alone would leave each
        // body carrying its old momentum into the new round.
        rb.velocity = Vector3.zero;
        rb.angularVelocity = Vector3.zero;
        transform.position = new Vector3(0f, 7f, 0.25f);

        p1.velocity = Vector3.zero;
        p1.angularVelocity = Vector3.zero;
        p1.transform.position = new Vector3(-2, 1f, 0f);
        p1.transform.rotation = Quaternion.identity;

        p11.velocity = Vector3.zero;
        p11.angularVelocity = Vector3.zero;
        p11.transform.position = new Vector3(-6, 1f, 0f);
        p11.transform.rotation = Quaternion.identity;

        p2.velocity = Vector3.zero;
        p2.angularVelocity = Vector3.zero;
        p2.transform.position = new Vector3(2, 1f, 0f);
        p2.transform.rotation = Quaternion.identity;

        p22.velocity = Vector3.zero;
        p22.angularVelocity = Vector3.zero;
        p22.transform.position = new Vector3(6, 1f, 0f);
        p22.transform.rotation = Quaternion.identity;

        p3.velocity = Vector3.zero;
        p3.angularVelocity = Vector3.zero;
        p3.transform.position = new Vector3(-4, 1f, 0f);
        p3.transform.rotation = Quaternion.identity;

        p33.velocity = Vector3.zero;
        p33.angularVelocity = Vector3.zero;
        p33.transform.position = new Vector3(-8, 1f, 0f);
        p33.transform.rotation = Quaternion.identity;

        p4.velocity = Vector3.zero;
        p4.angularVelocity = Vector3.zero;
        p4.transform.position = new Vector3(4, 1f, 0f);
        p4.transform.rotation = Quaternion.identity;

        p44.velocity = Vector3.zero;
        p44.angularVelocity = Vector3.zero;
        p44.transform.position = new Vector3(8, 1f, 0f);
        p44.transform.rotation = Quaternion.identity;

        Time.timeScale = 1.4f;
    }

    /// <summary>
    /// Checks each side against the fixed target of 3. Every caller changes only one score by one
    /// point, so at most one side can cross it per call.
    /// </summary>
    void SetScoreText()
    {
        RedScore.text = "Red: " + redscore.ToString();

        if (redscore >= 3)
        {
            WinText.color = Color.red;
            WinText.text = "You WIN!";

            // A red win pays a flat 10 coins into both totals, adds one to wins10 and saves before
            // the coin display refreshes.
            GameControl.control.playerCoins = GameControl.control.playerCoins + 10;

            GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + 10;

            GameControl.control.wins10 = GameControl.control.wins10 + 1;
            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + 10;
            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

            GameOver();

            AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
        }

        BlueScore.text = "Blue: " + bluescore.ToString();

        if (bluescore >= 3)
        {
            WinText.color = Color.blue;
            WinText.text = "BLUE WINS!";

            // A blue win pays two coins per red goal: red 2, blue 3 gives +4, and a 0–3 loss pays
            // nothing.
            GameControl.control.playerCoins = GameControl.control.playerCoins + (redscore * 2);

            GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + (redscore * 2);

            GameControl.control.losses10 = GameControl.control.losses10 + 1;
            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + redscore * 2;
            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

            GameOver();

            AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
        }
    }

    /// <summary>
    /// Does nothing until GameOver has set restart; after that GameControl.PlayAd1p takes over.
    /// </summary>
    public void RandomGame()
    {
        if (restart == true)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            // Puts gravity back to -9.81 so the -6 from Start does not carry into the next scene.
            Physics.gravity = new Vector3(0, -9.81f, 0);

            loadscreen.SetActive(true);
            GameControl.control.PlayAd1p();
        }
    }

    /// <summary>
    /// Reloads this scene while secretint is within maxGamesMinusOne and loads scene 13 once it
    /// reaches maxGames. Both branches hide the replay buttons and restore gravity first.
    /// </summary>
    public void RestartGame()
    {
        //if the CURRENT secret int is less than the MINUS ONE... and restart is true
        if (restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            Physics.gravity = new Vector3(0, -9.81f, 0);

            loadscreen.SetActive(true);
            SceneManager.LoadScene(10);
        }
        else if (restart == true && GameControl.control.secretint >= GameControl.control.maxGames)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            Physics.gravity = new Vector3(0, -9.81f, 0);

            loadscreen.SetActive(true);
            SceneManager.LoadScene(13);
        }
    }

    /// <summary>
    /// Moves the jump and kick buttons to fixed anchored spots and relabels them Restart and
    /// Random. Setting restart here is what unlocks the two scene-leaving methods.
    /// </summary>
    void GameOver()
    {
        jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3
    (-360, 180, 0);

        kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3
    (-130, 180, 0);

        gameover = true;
        restart = true;
        jumptext.text = "Restart";
        kicktext.text = "Random";

        // Replay controls appear only once the match is over; both scene-leaving methods hide them
        // again.
        _EveryplayUI.controlreplays.ReplayButtonsOn();
    }
}
