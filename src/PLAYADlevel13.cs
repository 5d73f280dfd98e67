/*
 * Drives the screen shown between 1-player matches. On start it shows a Unity Ads advertisement if
 * one is ready and labels the restart button from GameControl.control.currentGame. Three seconds
 * later it hides the loading screen, sets secretint back to zero and reveals the main buttons.
 * Each button handler plays the select sound and shows the ready screen, then either hands off to
 * GameControl.random1p or reloads the scene whose build index equals currentGame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class PLAYADlevel13 : MonoBehaviour 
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

		// Invoke finds the method by its string name, so renaming WaitSoAdShows breaks this call
		// without a compile error; the delay counts scaled time, so it lasts longer whenever
		// Time.timeScale is below 1.
		Invoke ("WaitSoAdShows", 3f);

		// This default stays whenever currentGame is outside 1 to 10, because SetRestartText only
		// overwrites the label on a match.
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
		// With no ad ready nothing is shown, but the three-second Invoke still runs and reveals
		// the buttons.
		if (Advertisement.IsReady())
		{
			Advertisement.Show();
		}
	}

	void SetRestartText ()
	{
		// Super Soccer
		if (GameControl.control.currentGame == 1) {
			RestartText.text = "Back to Super Soccer";
		}

		// Soccer
		if (GameControl.control.currentGame == 2) {
			RestartText.text = "Back to Soccer";
		}

		// Outlast
		if (GameControl.control.currentGame == 3) {
			RestartText.text = "Back to Outlast";
		}

		// Boulder Dodge
		if (GameControl.control.currentGame == 4) {
			RestartText.text = "Back to Boulder Dodge";
		}

		// Basketball
		if (GameControl.control.currentGame == 5) {
			RestartText.text = "Back to Basketball";
		}

		// Football
		if (GameControl.control.currentGame == 6) {
			RestartText.text = "Back to Football";
		}

		// Hockey
		if (GameControl.control.currentGame == 7) {
			RestartText.text = "Back to Hockey";
		}

		// Volleyball
		if (GameControl.control.currentGame == 8) {
			RestartText.text = "Back to Volleyball";
		}

		// Pit Ball
		if (GameControl.control.currentGame == 9) {
			RestartText.text = "Back to Pit Ball";
		}

		// Moon Ball
		if (GameControl.control.currentGame == 10) {
			RestartText.text = "Back to Moon Ball";
		}
	}

	public void Random()
	{

		AudioSource.PlayClipAtPoint( select, new Vector3 (0f, 1f, -9f), 1f);
		readyscreen.SetActive (true);

		GameControl.control.random1p();
	}

	public void RestartCurrentGame()
	{
		AudioSource.PlayClipAtPoint( select, new Vector3 (0f, 1f, -9f), 1f);
		readyscreen.SetActive (true);
		// currentGame doubles as a build index, so a value of 9 reloads scene 9 and also gives the
		// label "Back to Pit Ball".
		SceneManager.LoadScene(GameControl.control.currentGame); 
	}

}
