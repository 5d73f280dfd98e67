/*
 * Runs scoring and round flow for a two-player hockey match, attached to the puck's Rigidbody.
 * PointR and PointL triggers add one point and raise a celebration flag that Update uses each
 * frame to scale a banner. They then slow time and reset the puck and both players after a scaled
 * delay, while NoGoal resets faster and gives no point. Reaching 3 points ends the match: coins
 * are credited through GameControl and saved, GameOver reveals the Restart/Random buttons, and it
 * blocks further scoring.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_Hock2pVS : MonoBehaviour {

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
	private bool restart;
	private bool scoring;
    /// <summary>
    /// Banner flags. They are set on a goal, cleared in nextround, and turned into a scale of 2 or
    /// 0 by Update each frame.
    /// </summary>
    bool goooalr;
    bool goooalb;
   
   //new loading screen
   public GameObject loadscreen;

void Start()
{
     Physics.gravity = new Vector3(0, -9.81F, 0);

     loadscreen.SetActive(false);
  	
    GameControl.control.displayRtex();
	  GameControl.control.displayBtex();

    rb = GetComponent<Rigidbody>();
    redscore = 0;
    bluescore = 0;
    // Both scores are 0, so no win branch runs. The call only fills the score labels before
    // WinText is blanked.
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

    Time.timeScale = 1.3f;

    // Each scene load adds 3 to this shared counter. RestartGame uses it to choose between build
    // index 20 and 24.
    GameControl.control.secretint += 3;

    //1P game = 53 / 2P LO = 34 / 2P CO = 31 / 2P VS = 20 / 1P = 6 / 2P = 13
    GameControl.control.currentGame = 20;

    //Start Everyplay Replay:
    Invoke("StartReplayRecord", 0.5f); 
      
}

private void StartReplayRecord()
  {
      _EveryplayUI.controlreplays.StartRecording();
      
  }

IEnumerator startwait()
	{
        
        yield return new WaitForSeconds(4);
    
	}

void Update()
 {

     if (goooalr == true)
		 {
         YayRed.transform.localScale = new Vector3 (2, 2, 2);
     }else
		 {
         YayRed.transform.localScale = new Vector3 (0, 0.0f, 0);
     }

     if (goooalb == true)
		 {
         YayBlue.transform.localScale = new Vector3 (2, 2, 2);
     }else
		 {
         YayBlue.transform.localScale = new Vector3 (0, 0.0f, 0);
     }

 }

 void slomo()
 {

   Time.timeScale = 0.3f;

 }

/// <summary>
/// Each goal branch checks scoring and calls canscore, so a puck touching several triggers in one
/// event is counted once. Post contact plays its sound at any time.
/// </summary>
void OnTriggerEnter(Collider goal)
 {
    
    if (scoring && goal.gameObject.tag == "PointR" && !restart )
    {     
      redscore = redscore + 1;
      AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -9), SFXlevel);
      SetScoreText ();
      goooalr = true;
      canscore();
      slomo () ;
      StartCoroutine (startwait ());
      // Invoke uses scaled time, so after slomo this 0.5 delay is about 1.67 real seconds.
      Invoke ("nextround", 0.5f);
    }
    
    if (scoring && goal.gameObject.tag == "PointL" && !restart)
    {
      bluescore = bluescore + 1;
      AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -9), SFXlevel);
      SetScoreText ();

      canscore();
      goooalb = true;
      slomo () ;
      StartCoroutine (startwait ());
      Invoke ("nextround", 0.5f);
    }
    
	// A miss that gives no point. It reuses the lock and slow motion but resets after 0.2 scaled
	// seconds, about 0.67 real seconds.
	if (scoring && goal.gameObject.tag == "NoGoal" && !restart)
	{
            AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0, 1, -9), SFXlevel);

            canscore();
	        slomo () ;
            Invoke ("nextround", 0.2f);
	}
	
    if (goal.gameObject.tag == "Post"){
          AudioSource.PlayClipAtPoint(hitpost, new Vector3(0, 1, -9), SFXlevel); 
    }
}

void canscore()
 {
     scoring = false;
 }

/// <summary>
/// Reopens scoring, hides both banners, returns timeScale to 1.3, and places the puck at centre
/// with the players mirrored at x = -6 and x = 6.
/// </summary>
void nextround()
{
	scoring = true;
  goooalr = false;
  goooalb = false;
	rb.velocity = Vector3.zero;
	rb.angularVelocity = Vector3.zero;
	rb.transform.position = new Vector3 (-0.0f, -0.39f, 0);

	p1.velocity = Vector3.zero;
	p1.angularVelocity = Vector3.zero;
	p1.transform.position = new Vector3 (-6, -0.33f, 0);
	p1.transform.rotation = Quaternion.identity;

	p2.velocity = Vector3.zero;
	p2.angularVelocity = Vector3.zero;
	p2.transform.position = new Vector3 (6, -0.33f, 0);
	p2.transform.rotation = Quaternion.identity;
	
  Time.timeScale = 1.3f;
}

void SetScoreText()
{   
	RedScore.text = "Red: " + redscore.ToString();
	// A red win credits double its score, so 3 points give 6 coins. A blue win credits the blue
	// score once, 3 coins at the threshold. Unlike the four-player mode, no win or loss counter is
	// updated here.
	if(redscore >= 3)
	{
		WinText.color = Color.red;
		WinText.text = "RED WINS!";
		GameControl.control.playerCoins +=redscore * 2;
		GameControl.control.totalplayercoins += redscore * 2;
      CoinImg.SetActive(true);
		CoinsEarnedText.text = "+ " + redscore * 2;
		GameControl.control.Save();
      _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
		GameOver();
    AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
	}
	BlueScore.text = "Blue: " + bluescore.ToString();
	if(bluescore >= 3)
	{
		WinText.color = Color.blue;
		WinText.text = "BLUE WINS!";
		GameControl.control.playerCoins +=bluescore;
		GameControl.control.totalplayercoins += bluescore;
      CoinImg.SetActive(true);
		CoinsEarnedText.text = "+ " + bluescore;
		GameControl.control.Save();
        _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
		GameOver();
    AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
	}
}

public void RandomGame()
	{
      if(restart){
          _EveryplayUI.controlreplays.ReplayButtonsOff();
          loadscreen.SetActive(true);
          GameControl.control.PlayAd2pVS();
      }
	}

/// <summary>
/// Does nothing unless restart is set. It reloads index 20 while the counter is at or below
/// maxGamesMinusOne, and loads index 24 once the counter reaches maxGames.
/// </summary>
public void RestartGame()
	{
        if(restart && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
		    {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
			SceneManager.LoadScene (20);
		    }else if(restart && GameControl.control.secretint >= GameControl.control.maxGames)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
			SceneManager.LoadScene (24);
        }
	}

void GameOver()

	{
		jumpbutton.SetActive(true);
		kickbutton.SetActive(true);
		gameover = true;
		restart = true;
        _EveryplayUI.controlreplays.ReplayButtonsOn();
	}

}
