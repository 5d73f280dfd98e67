/*
 * Turns the music object on or off to match GameControl's musicOn setting, once at Start and again
 * whenever checkMusicOnOff is called.
 */
using UnityEngine;

public class CheckMusicToggle : MonoBehaviour
{
    public static CheckMusicToggle checkmusictoggle;

	public GameObject audioObj;

	// Use this for initialization
	void Start()
    {
        checkMusicOnOff();
	}

	public void checkMusicOnOff()
    {
		if (GameControl.control.musicOn == true)
		{
			audioObj.SetActive (true);
		}
		else if (GameControl.control.musicOn == false)
		{
			audioObj.SetActive (false);
		} 

	}
}
