using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Menu-scene ball that only plays a sound when it hits a post.
/// </summary>
public class MenuBall : MonoBehaviour {

    public Rigidbody rb;
    public AudioClip hitpost;

	// Use this for initialization
	void Start () {
        rb = GetComponent<Rigidbody> ();
        // Time scale is global, so the menu runs at 1.3x.
        Time.timeScale = 1.3f;
	}
	
	// Update is called once per frame
	void Update () {
        
    }

    void OnTriggerEnter (Collider goal) {
        if (goal.gameObject.tag == "Post") {
            AudioSource.PlayClipAtPoint (hitpost, new Vector3 (0, 1, 0), 0.3f);
        }
    }

}
