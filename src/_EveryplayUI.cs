using UnityEngine;

/// <summary>
/// Replay controller kept alive across scene loads. The game scenes reach it through the static
/// controlreplays field to start the recorder and to show or hide the replay buttons at a result.
/// </summary>
public class _EveryplayUI : MonoBehaviour {

	public static _EveryplayUI controlreplays;

	public GameObject replayButtons;

	void Awake () {
		// The first instance survives scene loads and becomes controlreplays. Any later copy
		// destroys itself.
		if (controlreplays == null) {
			DontDestroyOnLoad (gameObject);
			controlreplays = this;
		} else if (controlreplays != this) {
			Destroy (gameObject);
		}
	}

	public void StartRecording () {
		Everyplay.StartRecording ();
	}

	/// <summary>
	/// Called at a result: the recording ends there and the buttons to watch it are shown.
	/// </summary>
	public void ReplayButtonsOn () {
		Everyplay.StopRecording ();
		replayButtons.SetActive (true);
	}

	public void ReplayButtonsOff () {
		replayButtons.SetActive (false);
	}

	public void EveryplayOnline () {
		Everyplay.Show ();
	}
}
