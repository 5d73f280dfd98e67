/*
 * After a match, shows an ad if one is ready, then after three seconds hides the load screen,
 * zeroes GameControl.control.secretint and shows the main buttons. The restart label names the
 * game stored in currentGame, and the buttons either start a random two-player game or reload that
 * game's scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class PLAYADlevel35 : MonoBehaviour
{
    public GameObject loadscreen;
    public GameObject readyscreen;
    public GameObject mainButtonsCanvas;
    public AudioClip select;
    public Text RestartText;

    // Use this for initialization
    void Start ()
    {

        ShowAd();
        // Invoke looks the method up by its name string, so renaming WaitSoAdShows would quietly
        // stop this call.
        Invoke("WaitSoAdShows", 3f);

        // Set first so that any currentGame outside 25–34 keeps the plain "Restart" label.
        RestartText.text = "Restart";
        SetRestartText();
    }
    void WaitSoAdShows()
    {
        loadscreen.SetActive(false);
        // Clears the per-session game counter that a game's Restart button compares with maxGames.
        GameControl.control.secretint = 0;
        mainButtonsCanvas.SetActive(true);
    }
    public void ShowAd() {
        if (Advertisement.IsReady()) {
            Advertisement.Show();
        }
    }

    void SetRestartText()
    {
        if (GameControl.control.currentGame == 25)
        {
            RestartText.text = "Back to Super Soccer";
        }
        if (GameControl.control.currentGame == 26)
        {
            RestartText.text = "Back to Soccer";
        }
        if (GameControl.control.currentGame == 27)
        {
            RestartText.text = "Back to Outlast";
        }
        if (GameControl.control.currentGame == 28)
        {
            RestartText.text = "Back to Boulder Dodge";
        }
        if (GameControl.control.currentGame == 29)
        {
            RestartText.text = "Back to Basketball";
        }
        if (GameControl.control.currentGame == 30)
        {
            RestartText.text = "Back to Football";
        }
        if (GameControl.control.currentGame == 31)
        {
            RestartText.text = "Back to Hockey";
        }
        if (GameControl.control.currentGame == 32)
        {
            RestartText.text = "Back to Volleyball";
        }
        if (GameControl.control.currentGame == 33)
        {
            RestartText.text = "Back to Pit Ball";
        }
        if (GameControl.control.currentGame == 34)
        {
            RestartText.text = "Back to Moon Ball";
        }
    }

    public void Random()
    {
        AudioSource.PlayClipAtPoint(select, new Vector3(0, 1, -9), 1f);
        readyscreen.SetActive(true);

        GameControl.control.random2pCO();
        
    }

    public void RestartCurrentGame()
    {
        AudioSource.PlayClipAtPoint(select, new Vector3(0, 1, -9), 1f);
        readyscreen.SetActive(true);

        // currentGame doubles as a build index, so 29 reloads scene 29.
        SceneManager.LoadScene(GameControl.control.currentGame);

    }

}
