/*
 * Keeps score in a round where balls tagged ballP1 or ballP2 entering this trigger count for red
 * or blue. Every entering body is stopped, and a scoring ball is retagged SoccerBall so that it
 * counts once. After each point, SetScoreText redraws both labels. When a side reaches winscore,
 * it pays coins equal to red's score, saves through GameControl.control and calls GameOver.
 * GameOver clears scoring so no later ball changes the result, and sets restart, which RestartGame
 * and RandomGame need before leaving the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Score_PitB2pCO : MonoBehaviour
{

    //score text
    public Text RedScore;
    public Text BlueScore;
    public Text WinText;
    public GameObject CoinImg;
    public Text CoinsEarnedText;

    //audio
    public AudioClip goal;
    public AudioClip end;
    public float SFXlevel;

    // Score
    public int p1score;
    public int p2score;

    /// <summary>
    /// Start calls SetScoreText at 0–0, so a winscore of 0 or below would end the match at once.
    /// </summary>
    public int winscore;

    public GameObject jumpButton;
    public GameObject kickButton;

    public Text jumptext;
    public Text kicktext;

    public bool gameover;
    public bool restart;
    /// <summary>
    /// scoring gates OnTriggerEnter, and GameOver clears it together with setting restart.
    /// </summary>
    public bool scoring;

    public GameObject loadscreen;

    // Use this for initialization
    void Start()
    {

        Physics.gravity = new Vector3(0, -9.81f, 0);

        loadscreen.SetActive(false);

        GameControl.control.displayRtex();
        GameControl.control.displayBtex();

        p1score = 0;
        p2score = 0;
        SetScoreText();

        //no win text
        WinText.text = string.Empty;
        //no Coin img or text
        CoinImg.SetActive(false);
        CoinsEarnedText.text = string.Empty;

        jumptext.text = "1P";
        kicktext.text = "2P";

        gameover = false;
        restart = false;
        scoring = true;

        // timeScale is global; GameOver lowers it to 0.3.
        Time.timeScale = 1.3f;

        GameControl.control.secretint = GameControl.control.secretint + 2;

        GameControl.control.currentGame = 33;

        Invoke("StartReplayRecord", 0.5f);
    }

    void StartReplayRecord()
    {
        _EveryplayUI.controlreplays.StartRecording();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        // Stopping happens before the scoring check, so bodies are halted even when they do not
        // score and after the match has ended.
        other.attachedRigidbody.velocity = Vector3.zero;
        other.attachedRigidbody.angularVelocity = Vector3.zero;

        if (scoring == true)
        {
            if (other.gameObject.tag == "ballP1")
            {
                p1score++;
                SetScoreText();
                // After retagging, the ball matches neither score tag, so staying in or
                // re-entering the trigger adds nothing.
                other.gameObject.tag = "SoccerBall";
            }

            // Because the first block retags its ball, a ballP1 ball cannot also pass this check.
            if (other.gameObject.tag == "ballP2")
            {
                p2score++;
                SetScoreText();
                other.gameObject.tag = "SoccerBall";
            }
        }
    }

    void SetScoreText()
    {
        RedScore.text = "Red: " + p1score.ToString();

        if (p1score >= winscore)
        {
            WinText.color = Color.red;
            WinText.text = "RED WINS!";

            // Scores rise by one at a time, so red's payout equals winscore; with winscore 5, that
            // is +5.
            GameControl.control.playerCoins = GameControl.control.playerCoins + p1score;

            GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + p1score;

            GameControl.control.wins09 = GameControl.control.wins09 + 1;

            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + p1score;
            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

            GameOver();

            AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
        }

        BlueScore.text = "Blue: " + p2score.ToString();

        if (p2score >= winscore)
        {
            // A blue win also pays red's score: with winscore 5 and red on 3, the player gets +3
            // coins and losses09 goes up by one.
            WinText.color = Color.blue;
            WinText.text = "BLUE WINS!";

            //earned points = player one score:
            GameControl.control.playerCoins = GameControl.control.playerCoins + p1score;

            //earned points = player one score:
            GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + p1score;

            //I decided no wins for 2p comp as it hurts the idea that actually 2p comp is hard and you need to skill up:
            GameControl.control.losses09 = GameControl.control.losses09 + 1;

            CoinImg.SetActive(true);
            CoinsEarnedText.text = "+ " + p1score;
            GameControl.control.Save();
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

            GameOver();

            AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
        }
    }

    /// <summary>
    /// Only after GameOver; the scene change is handed to GameControl.PlayAd2pCO.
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
    /// Reloads scene 33, the value stored in currentGame, while secretint is within
    /// maxGamesMinusOne, or loads 35 once it reaches maxGames.
    /// </summary>
    public void RestartGame()
    {
        //if the CURRENT secret int is less than the MINUS ONE... and restart is true
        if (restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            loadscreen.SetActive(true);
            SceneManager.LoadScene(33);
        }
        else if (restart == true && GameControl.control.secretint >= GameControl.control.maxGames)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();

            loadscreen.SetActive(true);

            SceneManager.LoadScene(35);
        }
    }

    void GameOver()
    {
        jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3
    (380, 180, 0);

        kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3
    (-140, 180, 0);

        gameover = true;
        restart = true;
        // Clearing scoring here is what stops later balls from counting after a win.
        scoring = false;
        jumptext.text = "Restart";
        kicktext.text = "Random";

        // Time slows to 0.3; the end clip is played by SetScoreText right after this returns.
        Time.timeScale = 0.3f;

        _EveryplayUI.controlreplays.ReplayButtonsOn();
    }
}
