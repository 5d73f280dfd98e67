/*
 * Runs the scoring and round flow of a first-to-three match. This object's trigger contacts with
 * goal-tagged colliders add a point, slow time, and schedule nextround, which puts rb, p1 and p2
 * back at fixed start positions and restores play speed. SetScoreText refreshes both labels and,
 * once a side reaches 3, pays coins into GameControl.control, saves and calls GameOver. GameOver
 * sets restart, which blocks further goals and unlocks RandomGame and RestartGame, so those two do
 * nothing until a match has ended. Update reads the goooalr and goooalb flags every frame to show
 * or hide the celebration objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;
using System;

public class Score_Hockey1p : MonoBehaviour
{
    public Rigidbody p1;
    public Rigidbody p2;
	public Rigidbody rb;
	
	public Text RedScore;
    public Text BlueScore;
	public Text WinText;
    public GameObject CoinImg;
    public Text CoinsEarnedText;
    public Text jumptext;
    public Text kicktext;
    public GameObject jumpbutton;
    public GameObject kickbutton;
    public AudioClip bluegoal;
    public AudioClip redgoal;
    public AudioClip hitpost;
    public AudioClip end;

    public float SFXlevel;
    public GameObject YayRed;
    public GameObject YayBlue;

    private int redscore;
    private int bluescore;
    private bool gameover;
	/// <summary>
	/// Set only by GameOver and never cleared in this class; while true the PointR and PointL
	/// branches return early and the restart and random actions are allowed.
	/// </summary>
	private bool restart;
    /// <summary>
    /// Lets one trigger count per round: canscore clears it as soon as a goal or NoGoal contact is
    /// handled, and nextround sets it again.
    /// </summary>
    private bool scoring;
    private bool goooalr;
    private bool goooalb;

    public GameObject loadscreen;

	
	void Start()
    {
        // Physics.gravity is global and outlives the scene, so it is set to the standard value
        // here in case an earlier scene changed it.
        Physics.gravity = new Vector3(0, -9.81f, 0);
        loadscreen.SetActive(false);

        GameControl.control.displayRtex();
        GameControl.control.displayBtex();

        // Replaces any Inspector assignment with the Rigidbody on this object, the body whose
        // trigger contacts are scored and which nextround resets.
        rb = GetComponent<Rigidbody>();
        redscore = 0;
        bluescore = 0;
        SetScoreText();
        WinText.text = string.Empty;
        
        CoinImg.SetActive(false);
        CoinsEarnedText.text = string.Empty;
        jumptext.text = "Restart";
        kicktext.text = "Random";
        jumpbutton.SetActive(false);
        kickbutton.SetActive(false);

        gameover = false;
		restart = false;
        scoring = true;
        goooalr = false;
        goooalb = false;

        // Normal play speed; slomo lowers it and nextround restores this same value, so the two
        // must be changed together.
        Time.timeScale = 1.3f;
        GameControl.control.secretint += 3;
        GameControl.control.currentGame = 7;

        Invoke("StartReplayRecord", 0.5f);

    }
    void StartReplayRecord()
    {
        _EveryplayUI.controlreplays.StartRecording();
    }

    IEnumerator startwait()
        {
            yield return new WaitForSeconds(4f);
        }
    void Update()
    {
        if (goooalr == true)
        {
            YayRed.transform.localScale = new Vector3(2f, 2f, 2f);
        }
        else
        {
            YayRed.transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (goooalb == true)
        {
            YayBlue.transform.localScale = new Vector3(2f, 2f, 2f);
        }
        else
        {
            YayBlue.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
    void slomo()
    {
        Time.timeScale = 0.3f;
    }
    /// <summary>
    /// Each branch re-checks scoring, and the first one handled clears it via canscore, so one
    /// contact adds at most one point.
    /// </summary>
    void OnTriggerEnter(Collider goal)
    {
        if (scoring && goal.gameObject.tag == "PointR")
        {
            if(restart) { return; }
            redscore = redscore + 1;
            AudioSource.PlayClipAtPoint(redgoal, new Vector3(0f, 1, -9), SFXlevel);
            SetScoreText();
            goooalr = true;
            canscore();
            
            slomo();
            StartCoroutine(startwait());
            // Invoke runs on scaled time: with slomo at 0.3, this 0.5 s delay lasts about 0.5 /
            // 0.3 ≈ 1.67 real seconds before the reset.
            Invoke("nextround", 0.5f);
        }
        if (scoring && goal.gameObject.tag == "PointL")
        {
            if (restart) { return; }
            bluescore = bluescore + 1;
            AudioSource.PlayClipAtPoint(redgoal, new Vector3(0f, 1, -9), SFXlevel);
            SetScoreText();
            canscore();
            goooalb = true;
            
            slomo();
            StartCoroutine(startwait());
            Invoke("nextround", 0.5f);

        }
        // Has no restart check, so after the match a NoGoal contact still plays its sound and
        // resets the round; its 0.2 s delay is about 0.67 real seconds at 0.3.
        if(scoring && goal.gameObject.tag == "NoGoal")
        {
            AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0f, 1, -9), SFXlevel);
            canscore();
            slomo();
            Invoke("nextround", 0.2f);
        }
        if(goal.gameObject.tag == "Post")
        {
            AudioSource.PlayClipAtPoint(hitpost, new Vector3(0f, 1, -9), SFXlevel);
        }
    } //checks collisions with goal triggers

    void canscore()
    {
        scoring = false;
    }
    /// <summary>
    /// Reached only through Invoke after a scoring trigger; it reopens scoring, hides the markers
    /// and zeroes motion before repositioning, so nothing carries momentum into the next round.
    /// </summary>
    void nextround()
    {
        scoring = true;
        goooalr = false;
        goooalb = false;

        rb.velocity = Vector3.zero;
        rb.angularVelocity = Vector3.zero;
        rb.transform.position = new Vector3(-0f, -0.39f, 0f);

        p1.velocity = Vector3.zero;
        p1.angularVelocity = Vector3.zero;
        p1.transform.position = new Vector3(-6f, -0.33f, 0f);
        p1.transform.rotation = Quaternion.identity;

        p2.velocity = Vector3.zero;
        p2.angularVelocity = Vector3.zero;
        p2.transform.position = new Vector3(6f, -0.33f, 0f);
        p2.transform.rotation = Quaternion.identity;

        Time.timeScale = 1.3f;
    }
    
	void SetScoreText()
	{
		RedScore.text = "Red: " + redscore.ToString();
		// Points arrive one at a time and scoring stops at the win, so this branch always sees
		// redscore 3 and pays 3 * 2 = 6 coins.
		if( redscore >= 3 )
        {
            WinText.color = Color.red;
            WinText.text = "You WIN!";
            GameControl.control.playerCoins += (redscore * 2);
            GameControl.control.totalplayercoins += (redscore * 2);
            GameControl.control.wins07++;

            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + (redscore* 2);

            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            GameOver();
            AudioSource.PlayClipAtPoint(end, new Vector3(0f, 1, -17), 1);
        }

        BlueScore.text = "Blue: " + bluescore.ToString();
        if( bluescore >= 3 )
        {
            WinText.color = Color.blue;
            WinText.text = "BLUE WINS!";
            // This branch pays one coin per red goal, so a 3-1 blue win adds 1 coin and a 3-0 adds
            // none.
            GameControl.control.playerCoins += redscore;
            GameControl.control.totalplayercoins += redscore;
            GameControl.control.losses07++;

            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + redscore;

            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            GameOver();
            AudioSource.PlayClipAtPoint(end, new Vector3(0f, 1, -17), 1);
        }

    }
    public void RandomGame()
    {
        if(restart) {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            GameControl.control.PlayAd1p();
            }
        
    }
    public void RestartGame()
    {
        // Reloads build index 7 while secretint is at most maxGamesMinusOne and loads build index
        // 13 once it reaches maxGames; Start adds 3 to secretint on every load.
        if(restart && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
        {

            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            SceneManager.LoadScene(7);
        }
        else if(restart && GameControl.control.secretint >= GameControl.control.maxGames)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
            SceneManager.LoadScene(13);
        }
    }
    void GameOver()
    {
        jumpbutton.SetActive(true);
        kickbutton.SetActive(true);
        jumpbutton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-360f, 180f, 0);
        kickbutton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-130f, 180f, 0);
        
        gameover = true;
        restart = true;
        _EveryplayUI.controlreplays.ReplayButtonsOn();
    }
}
