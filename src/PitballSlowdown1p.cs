/*
 * Handles scoring and the end of a single-player pit ball match. The trigger catches balls tagged
 * ballP1 to ballP4, stops their motion, adds a point and retags them. SetScoreText refreshes all
 * four labels; once a score reaches winscore it records a win or loss, pays coins, saves and calls
 * GameOver. GameOver relabels the jump and kick buttons as Restart and Random, sets restart and
 * clears scoring. RestartGame and RandomGame do nothing until that has happened.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PitballSlowdown1p : MonoBehaviour {

	public Text RedScore;
	public Text BlueScore;
	public Text GreenScore;
	public Text PurpleScore;
	public Text WinText;
	public GameObject CoinImg;
	public Text CoinsEarnedText;

	public AudioClip goal;
	public AudioClip end;
	public float SFXlevel;

	public int p1score;
	public int p2score;
	public int p3score;
	public int p4score;
	public int winscore;

	public GameObject jumpButton;
	public GameObject kickButton;
	public Text jumptext;
	public Text kicktext;
	public bool gameover;
	public bool restart;
	public bool scoring;
	public GameObject loadscreen;

	void Start () {

		// Physics.gravity is global and keeps its value across scene loads, so it is set
		// explicitly here instead of inherited.
		Physics.gravity = new Vector3 (0f, -9.81f, 0f);

		loadscreen.SetActive(false);

		GameControl.control.displayRtex ();
		GameControl.control.displayBtex ();

		p1score = 0;
		p2score = 0;
		p3score = 0;
		p4score = 0;
		// With every score at zero this only writes the labels, as long as winscore is above zero;
		// a winscore of 0 would trigger all four win branches at once.
		SetScoreText ();
		WinText.text = string.Empty;
		CoinImg.SetActive(false);
		CoinsEarnedText.text = string.Empty;
		jumptext.text = "jump";
		kicktext.text = "kick";
		gameover = false;
		restart = false;
		scoring = true;
		// Play runs 1.3 times faster than normal until GameOver drops it to 0.3.
		Time.timeScale = 1.3f;

		// Start Everyplay recording
		GameControl.control.secretint += 2;
		// Matches the build index that RestartGame reloads and the value the ad screen turns into
		// "Back to Pit Ball".
		GameControl.control.currentGame = 9;
		Invoke ("StartReplayRecord", 0.5f);
	}

	void StartReplayRecord()
	{
		_EveryplayUI.controlreplays.StartRecording();
	}


	void Update ()
	{

	}

	void OnTriggerEnter(Collider other) 
	{
		// Stop velocity and rotation of ball
		other.attachedRigidbody.velocity = Vector3.zero;
		other.attachedRigidbody.angularVelocity = Vector3.zero;

		// Set to false by GameOver, so balls arriving after the match ends still stop but add no
		// points.
		if (scoring) {
			// Player 1 Score
			if ((other.gameObject.tag) == "ballP1") {
				p1score = p1score + 1;
				SetScoreText ();
				// Retagging makes each ball count once. Because the later checks read the new tag,
				// a single entry can never score for two players.
				other.gameObject.tag = "SoccerBall";
			}

			// Player 2 Score
			if ((other.gameObject.tag) == "ballP2") {
				p2score = p2score + 1;
				SetScoreText ();
				other.gameObject.tag = "SoccerBall";
			}

			// Player 3 Score
			if ((other.gameObject.tag) == "ballP3") {
				p3score = p3score + 1;
				SetScoreText ();
				other.gameObject.tag = "SoccerBall";
			}

			// Player 4 Score
			if ((other.gameObject.tag) == "ballP4") {
				p4score = p4score + 1;
				SetScoreText ();
				other.gameObject.tag = "SoccerBall";
			}
		}
	}

	void SetScoreText ()
	{
		RedScore.text = "Red: " + p1score.ToString();

		// Player 1 Text
		if (p1score >= winscore) {

			WinText.color = Color.red;
			WinText.text = "You WIN!"; 

			GameControl.control.playerCoins = GameControl.control.playerCoins + (p1score * 2);
			GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + (p1score * 2);
			GameControl.control.wins09++;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + p1score * 2;
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
			GameOver ();

			AudioSource.PlayClipAtPoint (end, new Vector3 (0f, 1f, -17f), 1f);

		}

		BlueScore.text = "Blue: " + p2score.ToString();

		// Player 2 Text
		if (p2score >= winscore) {

			WinText.color = Color.blue;
			WinText.text = "BLUE WINS!"; 

			// When another colour wins, the player still earns coins equal to the player's own
			// score. For example, Blue winning 5 to 3 adds 3 coins and increments losses09.
			GameControl.control.playerCoins = GameControl.control.playerCoins + p1score;
			GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + p1score;
			GameControl.control.losses09 += 1;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + p1score;
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
			GameOver ();

			AudioSource.PlayClipAtPoint (end, new Vector3 (0f, 1f, -17f), 1f);

		}

		GreenScore.text = "Green: " + p3score.ToString();

		// Player 3 Text
		if (p3score >= winscore) {

			WinText.color = Color.green;
			WinText.text = "GREEN WINS!"; 

			GameControl.control.playerCoins = GameControl.control.playerCoins + p1score;
			GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + p1score;
			GameControl.control.losses09 += 1;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + p1score;
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
			GameOver ();

			AudioSource.PlayClipAtPoint (end, new Vector3 (0f, 1f, -17f), 1f);

		}

		PurpleScore.text = "Purple: " + p4score.ToString();

		// Player 4 Text
		if (p4score >= winscore) {

			WinText.color = Color.magenta;
			WinText.text = "PURPLE WINS!"; 

			GameControl.control.playerCoins = GameControl.control.playerCoins + p1score;
			GameControl.control.totalplayercoins = GameControl.control.totalplayercoins + p1score;
			GameControl.control.losses09 += 1;
			CoinImg.SetActive(true);
			CoinsEarnedText.text = "+ " + p1score;
			GameControl.control.Save ();
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
			GameOver ();

			AudioSource.PlayClipAtPoint (end, new Vector3 (0f, 1f, -17f), 1f);

		}
	}

	public void RandomGame()
	{
		// restart becomes true only in GameOver, so the Random button does nothing during play.
		if (restart == true) {

			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive (true);

			GameControl.control.PlayAd1p ();
		}
	}

	public void RestartGame ()
	{
		// While secretint is at or below maxGamesMinusOne the match reloads directly; once it
		// reaches maxGames the ad scene loads instead.
		if (restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
		{
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive (true);

			SceneManager.LoadScene (9); // load level pit ball 1p, by build number
		}

		else if (restart == true && GameControl.control.secretint >= GameControl.control.maxGames)
		{
			_EveryplayUI.controlreplays.ReplayButtonsOff();
			loadscreen.SetActive (true);

			SceneManager.LoadScene (13); // load level pit ball 1p (AD level), by build number
		}
	}

	void GameOver ()
	{
		// anchoredPosition is a Vector2, so the z of these Vector3 values is dropped.
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-360f, 180f, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-130f, 180f, 0);

		gameover = true;
		restart = true;
		scoring = false;
		jumptext.text = "Restart";
		kicktext.text = "Random";
		// The slowed time scale carries on into any scene loaded afterwards unless something
		// resets it.
		Time.timeScale = 0.3f;

		_EveryplayUI.controlreplays.ReplayButtonsOn();
	}
}
