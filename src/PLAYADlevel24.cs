/*
 * Runs the same between-matches flow for the 2-player versus games. An ad is shown if one is
 * ready, and a three-second Invoke hides the loading screen, zeroes secretint and shows the
 * buttons. The restart label is chosen from currentGame values 14 to 23. The Random button hands
 * off to GameControl.random2pVS, while restart reloads the scene numbered currentGame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class PLAYADlevel24 : MonoBehaviour 
{

	public GameObject loadscreen;
	public GameObject readyscreen;
	public GameObject mainButtonsCanvas; 
	public AudioClip select;
	public Text RestartText;


	// Use this for initialization
	void Start () 
	{
		ShowAd ();

		Invoke ("WaitSoAdShows", 3f);

		RestartText.text = "Restart";

		SetRestartText ();
	}

	void WaitSoAdShows()
	{
		loadscreen.SetActive(false);

		GameControl.control.secretint = 0;

		mainButtonsCanvas.SetActive (true);
	}

	public void ShowAd()
	{
		// If no ad is ready, the screen just waits out the delay and then shows the buttons.
		if (Advertisement.IsReady())
		{
			Advertisement.Show();
		}
	}

	void SetRestartText ()
	{
		// Super Soccer
		if (GameControl.control.currentGame == 14) {
			RestartText.text = "Back to Super Soccer";
		}

		// Soccer
		if (GameControl.control.currentGame == 15) {
			RestartText.text = "Back to Soccer";
		}

		// Outlast
		if (GameControl.control.currentGame == 16) {
			RestartText.text = "Back to Outlast";
		}

		// Boulder Dodge
		if (GameControl.control.currentGame == 17) {
			RestartText.text = "Back to Boulder Dodge";
		}

		// Basketball
		if (GameControl.control.currentGame == 18) {
			RestartText.text = "Back to Basketball";
		}

		// Football
		if (GameControl.control.currentGame == 19) {
			RestartText.text = "Back to Football";
		}

		// Hockey
		if (GameControl.control.currentGame == 20) {
			RestartText.text = "Back to Hockey";
		}

		// Volleyball
		if (GameControl.control.currentGame == 21) {
			RestartText.text = "Back to Volleyball";
		}

		// Pit Ball
		if (GameControl.control.currentGame == 22) {
			RestartText.text = "Back to Pit Ball";
		}

		// Moon Ball
		if (GameControl.control.currentGame == 23) {
			RestartText.text = "Back to Moon Ball";
		}
	}

	public void Random()
	{

		AudioSource.PlayClipAtPoint( select, new Vector3 (0f, 1f, -9f), 1f);
		readyscreen.SetActive (true);

		GameControl.control.random2pVS();
	}

	public void RestartCurrentGame()
	{
		AudioSource.PlayClipAtPoint( select, new Vector3 (0f, 1f, -9f), 1f);
		readyscreen.SetActive (true);
		// Loads by build index, so currentGame must hold an index that exists in the build
		// settings.
		SceneManager.LoadScene(GameControl.control.currentGame); 
	}

}
