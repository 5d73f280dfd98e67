/*
 * Gives the ball a random push along its local x axis when it spawns, then retags and recolors it
 * to match the P1 to P4 player that collided with it most recently.
 */
using UnityEngine;

public class PitBallBallChange : MonoBehaviour {

	public Material matp1;
    public Material matp2;
    public Material matp3;
	public Material matp4;
	public Rigidbody pitball;
    private float push;

    public float powermin;
    public float powermax;

    // Use this for initialization
    void Start () {
        // Random.Range with float arguments can return any value from powermin to powermax
        // inclusive.
        push = Random.Range (powermin, powermax);
        Vector3 pitBallPush = new Vector3 (1,0,0);
        pitball.AddRelativeForce (pitBallPush * push * Time.deltaTime, ForceMode.Impulse);
	}
		
	// Update is called once per frame
	void Update () {
		
    }

    void OnCollisionEnter (Collision other) {
        if (other.gameObject.tag == "P1") {
            // Each player contact overwrites the tag and material, so they record the most recent
            // player to touch the ball.
            gameObject.tag = "ballP1";
            gameObject.GetComponent<Renderer> ().material = matp1;
        }

        if (other.gameObject.tag == "P2") {
            gameObject.tag = "ballP2";
            gameObject.GetComponent<Renderer> ().material = matp2;
        }

        if (other.gameObject.tag == "P3") {
            gameObject.tag = "ballP3";
            gameObject.GetComponent<Renderer> ().material = matp3;
        }

        if (other.gameObject.tag == "P4") {
            gameObject.tag = "ballP4";
            gameObject.GetComponent<Renderer> ().material = matp4;
        }
    }
    
}
