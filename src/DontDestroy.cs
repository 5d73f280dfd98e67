using UnityEngine;

/// <summary>
/// Keeps this object alive across scene loads; a second copy appears if its scene loads again.
/// </summary>
public class DontDestroy : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		DontDestroyOnLoad (gameObject);
	}
}
