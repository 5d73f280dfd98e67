/*
 * Runs scoring and round flow for a single-player football match, attached to the ball's own
 * Rigidbody. Trigger colliders tagged PointR/PointL add 3 points and NoGoalR/NoGoalL add 2, then
 * scoring is locked, time slows, and nextround resets ball and players about 1.7 real seconds
 * later. SetScoreText refreshes the labels after each point and ends the match once a side reaches
 * 10, paying coins into GameControl and saving. GameOver sets restart, which stops further scoring
 * and turns the jump and kick buttons into Restart and Random controls. RestartGame and RandomGame
 * act only after that.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_Football1p : MonoBehaviour {

  public Rigidbody p1;    
	public Rigidbody p2;
	public Rigidbody p3;    
	public Rigidbody p4;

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

  public GameObject YayRed3;
	public GameObject YayBlue3;
	public GameObject YayRed2;
	public GameObject YayBlue2;

	/// <summary>
	/// Scores start at 0 in Start and only grow, by 2 or 3 per goal. scoring blocks repeat goals
	/// until nextround runs, and restart blocks all goals after the match ends.
	/// </summary>
	private int redscore;
	private int bluescore;
	private bool gameover;
	private bool restart;
	private bool scoring;
   
   //new loading screen
   public GameObject loadscreen;

void Start()
{

    // Physics.gravity is a global static that keeps its value across scene loads, so each load
    // sets it explicitly.
    Physics.gravity = new Vector3(0, -9.81F, 0);

    loadscreen.SetActive(false);
  	
    GameControl.control.displayRtex();
	  GameControl.control.displayBtex();

    rb = GetComponent<Rigidbody>();
    redscore = 0;
    bluescore = 0;
    // Both scores are 0 here, so neither win branch runs and only the labels are filled. WinText
    // is then cleared.
    SetScoreText();
    WinText.text = string.Empty;

    CoinImg.SetActive(false);
    CoinsEarnedText.text = string.Empty;
    jumptext.text = "jump";
    kicktext.text = "kick";
    

    gameover = false;
	  restart = false;
	  scoring = true;

    // 1.3 is the normal match speed. nextround restores it after every slow-motion goal.
    Time.timeScale = 1.3f;

    // Each load of this scene adds 3 to the shared counter that RestartGame compares against
    // maxGamesMinusOne and maxGames.
    GameControl.control.secretint += 3;
            
    //1P game = 53 / 2P LO = 34 / 2P CO = 31 / 2P VS = 20 / 1P = 6 / 2P = 13
    GameControl.control.currentGame = 6;

     //Turn these off:
     YayRed3.transform.localScale = new Vector3 (0, 0, 0);
		 YayBlue3.transform.localScale = new Vector3 (0, 0, 0);
		 YayRed2.transform.localScale = new Vector3 (0, 0, 0);
		 YayBlue2.transform.localScale = new Vector3 (0, 0, 0);

    //Start Everyplay Replay:
    Invoke("StartReplayRecord", 0.5f); 
      
}

/// <summary>
/// Called by Invoke 0.5 scaled seconds after Start. At timeScale 1.3 that is about 0.38 real
/// seconds.
/// </summary>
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

 }

 void slomo()
 {

   Time.timeScale = 0.3f;

 }

/// <summary>
/// Only one goal branch can run per call, because each branch calls canscore, which clears scoring
/// before the next check. Post hits play a sound whatever the match state is.
/// </summary>
void OnTriggerEnter(Collider goal)
 {
    
    if (scoring && goal.gameObject.tag == "PointR" && !restart)
    {
      YayRed3.transform.localScale = new Vector3 (2, 2, 2);    
      redscore = redscore + 3;
      AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
      SetScoreText ();

      canscore();
      slomo ();
      StartCoroutine (startwait ());
      // Invoke follows scaled time. At timeScale 0.3, a 0.5 delay lasts about 1.67 real seconds
      // before nextround.
      Invoke ("nextround", 0.5f);
    }
    if (scoring && goal.gameObject.tag == "PointL" && !restart)
    {
      YayBlue3.transform.localScale = new Vector3 (2, 2, 2);
      bluescore = bluescore + 3;
      AudioSource.PlayClipAtPoint(redgoal, new Vector3(0, 1, -17), SFXlevel);
      SetScoreText ();

      canscore();  
      slomo () ;
      StartCoroutine (startwait ());
      Invoke ("nextround", 0.5f);
    }
    if (scoring && goal.gameObject.tag == "NoGoalR" && !restart)
	   {
		  YayRed2.transform.localScale = new Vector3 (2, 2, 2);    
      redscore = redscore + 2;
      AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0, 1, -17), SFXlevel);
      SetScoreText ();

      canscore();
      slomo () ;
      StartCoroutine (startwait ());
      Invoke ("nextround", 0.5f);
	}
    if (scoring && goal.gameObject.tag == "NoGoalL" && !restart)
	   {
		 YayBlue2.transform.localScale = new Vector3 (2, 2, 2);   
         bluescore = bluescore + 2;
         AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0, 1, -17), SFXlevel);
         SetScoreText ();

        canscore();
        slomo () ;
            StartCoroutine (startwait ());
            Invoke ("nextround", 0.5f);
	}
    
    // This branch does not check scoring or restart, so the post sound also plays during slow
    // motion and after the match ends.
    if (goal.gameObject.tag == "Post"){
          AudioSource.PlayClipAtPoint(hitpost, new Vector3(0, 1, -17), SFXlevel); 
    }
}

void canscore()
 {
    scoring = false;
 }

/// <summary>
/// Unlocks scoring, zeroes all velocities, puts the ball and the four players back at fixed spots,
/// and hides the celebration objects by scaling them to zero. This also runs after the winning
/// goal, but restart still blocks scoring.
/// </summary>
void nextround()
{
	scoring = true;

	rb.velocity = Vector3.zero;
	rb.angularVelocity = Vector3.zero;
	rb.transform.position = new Vector3 (0, 5, 0.25f);
    // Rotate adds to the current rotation instead of setting it, so the ball's Z angle keeps
    // changing by a random amount each round.
    rb.transform.Rotate (0.0f, 0.0f, Random.Range(0.0f,360.0f));

	p1.velocity = Vector3.zero;
	p1.angularVelocity = Vector3.zero;
	p1.transform.position = new Vector3 (-2.5f, 1, 0);
	p1.transform.rotation = Quaternion.identity;

	p2.velocity = Vector3.zero;
	p2.angularVelocity = Vector3.zero;
	p2.transform.position = new Vector3 (2.5f, 1, 0);
	p2.transform.rotation = Quaternion.identity;
	
	p3.velocity = Vector3.zero;
	p3.angularVelocity = Vector3.zero;
	p3.transform.position = new Vector3 (-5, 1.13f, 0);
	p3.transform.rotation = Quaternion.identity;

	p4.velocity = Vector3.zero;
	p4.angularVelocity = Vector3.zero;
	p4.transform.position = new Vector3 (5, 1.13f, 0);
	p4.transform.rotation = Quaternion.identity;
	
      Time.timeScale = 1.3f;

      YayRed3.transform.localScale = new Vector3 (0, 0, 0);
		 YayBlue3.transform.localScale = new Vector3 (0, 0, 0);
		 YayRed2.transform.localScale = new Vector3 (0, 0, 0);
		 YayBlue2.transform.localScale = new Vector3 (0, 0, 0);
}

void SetScoreText()			
{
	RedScore.text = "Red: " + redscore.ToString();
	// The threshold is 10 and goals are worth 2 or 3, so a final score can pass it. For example,
	// 3+3+3+3 gives 12, and 12 coins are added.
	if(redscore >= 10)
	{
		WinText.color = Color.red;
		WinText.text = "You WIN!";
		GameControl.control.playerCoins += redscore;
		GameControl.control.totalplayercoins += redscore;
		GameControl.control.wins06++;
        CoinImg.SetActive(true);
		CoinsEarnedText.text = "+ " + redscore;
		GameControl.control.Save();
        _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
		GameOver();
		AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
	}
	BlueScore.text = "Blue: " + bluescore.ToString();
	if(bluescore >= 10)
	{
		WinText.color = Color.blue;
		WinText.text = "BLUE WINS!";
		GameControl.control.playerCoins += redscore;
		GameControl.control.totalplayercoins += redscore;
		GameControl.control.losses06++;
        CoinImg.SetActive(true);
		CoinsEarnedText.text = "+ " + redscore;
		GameControl.control.Save();
        _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
		GameOver();
		AudioSource.PlayClipAtPoint(end, new Vector3(0, 1, -17), 1f);
	}
}

/// <summary>
/// Does nothing until GameOver has set restart. It then shows the loading screen and hands off to
/// GameControl.PlayAd1p.
/// </summary>
public void RandomGame()
	{
        if(restart){
          _EveryplayUI.controlreplays.ReplayButtonsOff();
          loadscreen.SetActive(true);
          GameControl.control.PlayAd1p();
        }
	}

/// <summary>
/// Reloads build index 6, the same value as currentGame, while the counter is at or below
/// maxGamesMinusOne. It loads index 13 once the counter reaches maxGames.
/// </summary>
public void RestartGame()
	{
        if(restart && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
		   {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
              loadscreen.SetActive(true);
			  SceneManager.LoadScene (6);              
		   }else if(restart && GameControl.control.secretint >= GameControl.control.maxGames)
        {
            _EveryplayUI.controlreplays.ReplayButtonsOff();
            loadscreen.SetActive(true);
			SceneManager.LoadScene (13);       
        }
	}

void GameOver()
	{
		// Moves the in-match jump and kick buttons to fixed anchored positions and relabels them,
		// so the same buttons serve as Restart and Random.
		jumpButton.GetComponent<RectTransform>().anchoredPosition = new Vector3 (-360, 180, 0);
		kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3 (-130, 180, 0);
		gameover = true;
		restart = true;
		jumptext.text = "Restart";
		kicktext.text = "Random";
        _EveryplayUI.controlreplays.ReplayButtonsOn();
        
	}

}
