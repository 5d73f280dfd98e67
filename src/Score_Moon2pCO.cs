/*
 * Runs the scoring and round flow of a first-to-three match with eight extra bodies, p1 through
 * p44, under lowered gravity. A goal-tagged trigger contact on this object adds a point, slows
 * time and schedules nextround, which stops every body and puts it back at a fixed start position.
 * SetScoreText updates both labels and, at 3 points, pays coins, updates the wins10 or losses10
 * counter, saves and calls GameOver. GameOver sets restart, which stops further scoring, relabels
 * the two buttons and unlocks RandomGame and RestartGame. Both of those restore standard gravity
 * before leaving the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;

public class Score_Moon2pCO : MonoBehaviour
{
    public Rigidbody p1;
    public Rigidbody p11;
    public Rigidbody p2;
    public Rigidbody p22;
    public Rigidbody p3;
    public Rigidbody p33;
    public Rigidbody p4;
    public Rigidbody p44;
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
    public AudioClip end;

    public float SFXlevel;

    public GameObject YayRed;
    public GameObject YayBlue;

    private int redscore;
    private int bluescore;
    private bool gameover;
	/// <summary>
	/// Raised only in GameOver; it blocks further goal branches and gates both leave-the-scene
	/// actions.
	/// </summary>
	private bool restart;
    private bool scoring;
    private bool goooalr;
    private bool goooalb;

    public GameObject loadscreen;
	
	void Start()
    {
        // Gravity is global and persists across scene loads, so every exit path in this class
        // resets it to -9.81 before loading another scene.
        Physics.gravity = new Vector3(0, -6f, 0);
        loadscreen.SetActive(false);

        GameControl.control.displayRtex();
        GameControl.control.displayBtex();

        rb = GetComponent<Rigidbody>();
        redscore = 0;
        bluescore = 0;
        SetScoreText();
        WinText.text = string.Empty;

        CoinImg.SetActive(false);
        CoinsEarnedText.text = string.Empty;

        // The two buttons carry these labels during play; GameOver swaps them to Restart and
        // Random and moves them.
        jumptext.text = "1P";
        kicktext.text = "2P";

        gameover = false;
		restart = false;
        scoring = true;
        goooalr = false;
        goooalb = false;

        // Play speed; slomo sets 0.5 and nextround returns to this exact value.
        Time.timeScale = 1.4f;
        GameControl.control.secretint += 3;
        GameControl.control.currentGame = 34;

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
            YayRed.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        else
        {
            YayRed.transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (goooalb == true)
        {
            YayBlue.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        else
        {
            YayBlue.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
    void slomo()
    {
        Time.timeScale = 0.5f;
    }
    /// <summary>
    /// The first goal branch clears scoring, so the second branch's check fails and one contact
    /// never scores for both sides.
    /// </summary>
    void OnTriggerEnter(Collider goal)
    {
        if (scoring && goal.gameObject.tag == "PointR")
        {
            if(restart) { return; }
            redscore = redscore + 1;
            AudioSource.PlayClipAtPoint(redgoal, new Vector3(0f, 1, -17), SFXlevel);
            SetScoreText();
            goooalr = true;
            canscore();
            
            slomo();
            StartCoroutine(startwait());
            // At the slowed 0.5 time scale, this 0.5 s Invoke delay is about 1 real second.
            Invoke("nextround", 0.5f);
        }
        if (scoring && goal.gameObject.tag == "PointL")
        {
            if (restart) { return; }
            bluescore = bluescore + 1;
            AudioSource.PlayClipAtPoint(redgoal, new Vector3(0f, 1, -17), SFXlevel);
            SetScoreText();
            canscore();
            goooalb = true;
            
            slomo();
            StartCoroutine(startwait());
            Invoke("nextround", 0.5f);

        }
    } //checks collisions with goal triggers

    void canscore()
    {
        scoring = false;
    }
    void nextround()
    {
        scoring = true;
        goooalr = false;
        goooalb = false;

        rb.velocity = Vector3.zero;
        rb.angularVelocity = Vector3.zero;
        // Only position is reset here, with no rotation reset; the start point is 7 units up and
        // slightly off the center line.
        rb.transform.position = new Vector3(0f, 7f, 0.25f);

        // Each body is placed on the same row, y = 1; p1 to p4 and p11 to p44 take x from -8 to 8
        // in steps of 2, alternating sides.
        p1.velocity = Vector3.zero;
        p1.angularVelocity = Vector3.zero;
        p1.transform.position = new Vector3(-2f, 1f, 0f);
        p1.transform.rotation = Quaternion.identity;

        p11.velocity = Vector3.zero;
        p11.angularVelocity = Vector3.zero;
        p11.transform.position = new Vector3(-6f, 1f, 0f);
        p11.transform.rotation = Quaternion.identity;

        p2.velocity = Vector3.zero;
        p2.angularVelocity = Vector3.zero;
        p2.transform.position = new Vector3(2f, 1f, 0f);
        p2.transform.rotation = Quaternion.identity;

        p22.velocity = Vector3.zero;
        p22.angularVelocity = Vector3.zero;
        p22.transform.position = new Vector3(6f, 1f, 0f);
        p22.transform.rotation = Quaternion.identity;

        p3.velocity = Vector3.zero;
        p3.angularVelocity = Vector3.zero;
        p3.transform.position = new Vector3(-4f, 1f, 0f);
        p3.transform.rotation = Quaternion.identity;

        p33.velocity = Vector3.zero;
        p33.angularVelocity = Vector3.zero;
        p33.transform.position = new Vector3(-8f, 1f, 0f);
        p33.transform.rotation = Quaternion.identity;

        p4.velocity = Vector3.zero;
        p4.angularVelocity = Vector3.zero;
        p4.transform.position = new Vector3(4f, 1f, 0f);
        p4.transform.rotation = Quaternion.identity;

        p44.velocity = Vector3.zero;
        p44.angularVelocity = Vector3.zero;
        p44.transform.position = new Vector3(8f, 1f, 0f);
        p44.transform.rotation = Quaternion.identity;

        Time.timeScale = 1.4f;
    }
    
	void SetScoreText()
	{
		RedScore.text = "Red: " + redscore.ToString();
		if( redscore >= 3 )
        {
            WinText.color = Color.red;
            WinText.text = "RED WINS!";
            // A red win pays a fixed 10 coins whatever the blue score.
            GameControl.control.playerCoins += 10;
            GameControl.control.totalplayercoins += 10;
            GameControl.control.wins10++;
            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + 10;
            // Saving before GameOver keeps the coins and counters even if the scene is left at
            // once.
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
            // A blue win pays two coins per red goal, so 3-2 adds 4 coins and 3-0 adds none.
            GameControl.control.playerCoins += (redscore * 2);
            GameControl.control.totalplayercoins += (redscore * 2);
            GameControl.control.losses10++;
            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + (redscore* 2);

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
            // Restored first because the next scene inherits the global gravity set in Start.
            Physics.gravity = new Vector3(0, -9.81f, 0);
            loadscreen.SetActive(true);
            GameControl.control.PlayAd2pCO();
            }   
    }
    public void RestartGame()
    {
        // Reloads build index 34 while secretint is at most maxGamesMinusOne and loads build index
        // 35 once it reaches maxGames; each Start adds 3 to secretint.
        if(restart && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            Physics.gravity = new Vector3(0, -9.81f, 0);
            loadscreen.SetActive(true);
            SceneManager.LoadScene(34);
        }
        else if(restart && GameControl.control.secretint >= GameControl.control.maxGames)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            Physics.gravity = new Vector3(0, -9.81f, 0);
            loadscreen.SetActive(true);
            SceneManager.LoadScene(35);
        }
    }
    void GameOver()
    {
        jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(380f, 180f, 0);
        kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-140f, 180f, 0);
        gameover = true;
        restart = true;
        // Relabeled at the end so the same two buttons read as the post-match actions.
        jumptext.text = "Restart";
        kicktext.text = "Random";
        _EveryplayUI.controlreplays.ReplayButtonsOn();
    }
}
