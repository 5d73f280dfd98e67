using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_Bask2pCO : MonoBehaviour {

	public Rigidbody p1, p2, p3, p4, rb; //game objects

    public Text RedScore; //game objects
    public Text BlueScore; //game objects
	public Text WinText; //game objects
	public GameObject CoinImg; //game objects
	public Text CoinsEarnedText; //game objects
    public GameObject jumpButton; //game objects
    public GameObject kickButton; //game objects
    public Text jumptext; //game objects
    public Text kicktext; //game objects
    public AudioClip bluegoal; //audio files 
	public AudioClip redgoal; //audio files 
	public AudioClip hitpost; //audio files 
	public AudioClip end; //audio files 
	public float SFXlevel; //SoundFX adjustment variables  

	public GameObject YayRed; //game objects
	public GameObject YayBlue; //game objects
	
	private int redscore; //int that increases as a point is earned , resets for game
	private int bluescore; //int that increases as a point is earned , resets for game
	private bool gameover; //bool used to disable buttons and enable Restart
	private bool restart; //bool used to enable restart and restart game
	private bool scoring; //used to prevent goal exploit, un-score when new goal scored
	private bool goooalr; //red's caller that enables 
	private bool goooalb; //blue's
	public GameObject loadscreen;//game objects
	
    void Start ()
	{
		Physics.gravity = new Vector3(0.0f,-9.81f,0.0f);

			loadscreen.SetActive(false);

			GameControl.control.displayRtex();
			GameControl.control.displayBtex();



	
		rb = GetComponent<Rigidbody>(); //Places rb into "rb"

		redscore = 0; //Starts score at 0
		bluescore = 0; //Starts score at 0
		SetScoreText (); //call for setscore
		WinText.text = string.Empty; //Blanks Endgame text

		CoinImg.SetActive(false); //hides coinimg on startup
		CoinsEarnedText.text = string.Empty; //blanks endgame text  

        jumptext.text = "1P";
        kicktext.text = "2P";

        gameover = false; //set boolean to false	
		restart = false; //set boolean to false
		scoring = true; //set boolean to true
		goooalr = false; //red's caller that enables 
		goooalb = false; //blue's 

		// Play runs 30 percent faster than real time; nextround restores this same value after
		// each goal.
		Time.timeScale=1.3f; //Start game action

		// Adds 3 per match to the counter that RestartGame compares with maxGames to decide when
		// the ad scene is due; the ad scene sets it back to 0.
		GameControl.control.secretint += 3;
    // Recorded so the ad scene can offer "Back to Basketball" and reload scene 29.
    GameControl.control.currentGame = 29;

	Invoke("StartReplayRecord", 0.5f);
	
	}
	
	void StartReplayRecord()
	{
		_EveryplayUI.controlreplays.StartRecording();
	}
	
	IEnumerator startwait ()
	{
		yield return new WaitForSeconds(4); 

	}
	
	void Update () 
	{
	
			//Yay animation on results screen

    	if (goooalr) //if red goal
    	{
    		YayRed.transform.localScale = new Vector3(2f, 2f, 2f); //show "Yay!"
    	}
    	else
    	{
    		YayRed.transform.localScale = new Vector3(0f, 0f, 0f); //hide "Yay!"
    	}

		if (goooalb) //if blue goal
    	{
    		YayBlue.transform.localScale = new Vector3(2f, 2f, 2f); //show "Yay!"
    	}
    	else
    	{
    		YayBlue.transform.localScale = new Vector3(0f, 0f, 0f); //hide "Yay!"
    	}	

	
	}

	//slow motion
	void slomo ()
	{
		Time.timeScale=0.3f; //slow game action	
	}

	//Goal Collision
   void  OnTriggerEnter(Collider goal) 
    {
	//red scores
    	if (scoring && goal.gameObject.tag == "PointR") 
    	{

			// Once the match is over, further goals are ignored so the score and the payout cannot
			// rise again.
			if (restart == true) {
				return;
			}

     		redscore ++;
 		
     		//goalhorn
     		AudioSource.PlayClipAtPoint (redgoal, new Vector3 (0, 1, -17), SFXlevel);
		
			SetScoreText ();
			goooalr = true;
			// Scoring is switched off until nextround runs, so a ball that triggers several goal
			// colliders only counts once per round.
			canscore (); 
			slomo ();
			StartCoroutine(startwait());
			// Invoke runs on scaled time, so at the 0.3 slow-motion scale the 0.5 second delay
			// lasts about 1.7 real seconds.
			Invoke("nextround", 0.5f);

	

    	}

	//blue scores
	    if (scoring && goal.gameObject.tag == "PointL") 
    	{

			if (restart == true) {
			return;
			}

     		bluescore ++;
     		
     		//goalhorn
     		AudioSource.PlayClipAtPoint (redgoal, new Vector3 (0, 1, -17), SFXlevel);

			SetScoreText ();
			canscore (); 
			goooalb = true;
			slomo ();
			StartCoroutine(startwait());
			Invoke("nextround", 0.5f);
    	}

    //no goal
    	if (scoring && goal.gameObject.tag == "NoGoal") 
    	{
    		AudioSource.PlayClipAtPoint (bluegoal, new Vector3 (0, 1, -17), SFXlevel);
 
			canscore ();
			slomo ();
			Invoke("nextround", 0.2f);
   
    	}

	//hit post
    	if (goal.gameObject.tag == "Post") 
    	{
    		AudioSource.PlayClipAtPoint (hitpost, new Vector3 (0, 1, -17), SFXlevel);
    	}

    } //End Goal


		//disable scoring until next round
		void canscore () 
		{
      		scoring = false;
		}

	//reset round
		void nextround () 
		{

      		scoring = true;
      		goooalr = false;
      		goooalb = false;

			rb.velocity = Vector3.zero; //stops the ball
			rb.angularVelocity = Vector3.zero; //stops the ball
			// The ball goes back above centre court so each round restarts from the same drop.
			rb.transform.position = new Vector3 (0, 8.0f, 0.27f); //resets ball position to centre

			p1.velocity = Vector3.zero; //stops the player
			p1.angularVelocity = Vector3.zero; //stops the player
			p1.transform.position = new Vector3 (-1.7f, 2.15f, 0f); //resets player
			p1.transform.rotation = Quaternion.identity; //lays player upright

			p2.velocity = Vector3.zero; //stops the player
			p2.angularVelocity = Vector3.zero; //stops the player
			p2.transform.position = new Vector3 (1.7f, 2.15f, 0f); //resets player
			p2.transform.rotation = Quaternion.identity; //lays player upright

			p3.velocity = Vector3.zero; //stops the player
			p3.angularVelocity = Vector3.zero; //stops the player
			p3.transform.position = new Vector3 (-6f, 2.05f, 0f); //resets player
			p3.transform.rotation = Quaternion.identity; //lays player upright

			p4.velocity = Vector3.zero; //stops the player
			p4.angularVelocity = Vector3.zero; //stops the player
			p4.transform.position = new Vector3 (6f, 2.05f, 0f); //resets player
			p4.transform.rotation = Quaternion.identity; //lays player upright

			// This is the normal match speed from Start, and it also undoes the 0.3 slow motion.
			Time.timeScale=1.3f; //resume game action (need this after slowmo)

		}

	//Score display update
void SetScoreText ()
	{

		//red scores
		RedScore.text = "Red: "+ redscore.ToString();     
		     
		    //check for winner
     		if (redscore >= 3)
     		{
    			WinText.color = Color.red;
       			WinText.text = "You WIN!";

				// Win pays two coins per red goal, so a 3 to 1 win gives 6; the coins go into both
				// the spendable and the lifetime totals.
				GameControl.control.playerCoins += (redscore * 2);
				GameControl.control.totalplayercoins += (redscore * 2);
				GameControl.control.wins05 ++;
			
	        	CoinImg.SetActive(true);
				CoinsEarnedText.text = "+ " + (redscore * 2);

				// Saved before GameOver so the coins and win count persist even if the player
				// leaves right away.
				GameControl.control.Save();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

				GameOver();
				
				//winhorn
     			AudioSource.PlayClipAtPoint (end, new Vector3 (0, 1, -17), 1f);
   		 	}


     	//blue scores
     		BlueScore.text = "Blue: "+ bluescore.ToString();

     		//check for winner
     		if (bluescore >= 3)
     		{
    			WinText.color = Color.blue;
       			WinText.text = "BLUE WINS!";

				// Blue winning still pays out red's goal count, so a 0 to 3 loss gives nothing and
				// a 2 to 3 loss gives 2.
				GameControl.control.playerCoins += redscore;	
				GameControl.control.totalplayercoins += redscore;

				GameControl.control.losses05 ++;
				
	        	CoinImg.SetActive(true);
				CoinsEarnedText.text = "+ " + (redscore);

				GameControl.control.Save();
				_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();

				GameOver();	
				
				//winhorn
     			AudioSource.PlayClipAtPoint (end, new Vector3 (0, 1, -17), 1f);
   		 	}  		
   	}

    //when Random Game is pressed
    public void RandomGame()
    {

    	// Random does nothing until the match is over, since restart is only set in GameOver.
    	if (restart == true)
    	{
		_EveryplayUI.controlreplays.ReplayButtonsOff();
        loadscreen.SetActive(true);
        	
        	GameControl.control.PlayAd2pCO();
		
    	}
    }

	   //when Restart is pressed
    public void RestartGame()
    {
    	// The two branches do not cover everything: if maxGamesMinusOne is not exactly maxGames -
    	// 1, some secretint values fall through and the button does nothing.
    	if (restart == true && GameControl.control.secretint <= GameControl.control.maxGamesMinusOne)
    	{
		_EveryplayUI.controlreplays.ReplayButtonsOff();
        loadscreen.SetActive(true);
        	
        SceneManager.LoadScene(29);
		
    	}
    	//if played maxgames, then Restart button goes to 1 ad
    	else if (restart == true && GameControl.control.secretint >= GameControl.control.maxGames)
    	{
        _EveryplayUI.controlreplays.ReplayButtonsOff();

		loadscreen.SetActive(true);
        		
		SceneManager.LoadScene(35);
        		
    	}
    }
    
void GameOver ()
    {

    	// After the match the two control buttons are moved and relabelled to become Restart and
    	// Random; their handlers check restart so they only act once the match has ended.
    	jumpButton.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (380f, 180f, 0); //move to middle
        kickButton.GetComponent<RectTransform>().anchoredPosition = new Vector3(-140f, 180f, 0); //move to middle
        
		gameover = true; //set boolean to true
		restart = true; //set boolean to true

        jumptext.text = "Restart";
        kicktext.text = "Random";
        
        _EveryplayUI.controlreplays.ReplayButtonsOn();
    }

}
