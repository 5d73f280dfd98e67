/*
 * Trigger that throws players tagged P1 to P4 upward, and stops the object tagged SoccerBall
 * before giving it a much smaller upward impulse.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PitBallPit : MonoBehaviour {

	public float blast;

    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    void OnTriggerEnter (Collider other) {

        if (other.gameObject.tag == "P1" ) {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "P2" ) {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "P3") {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "P4") {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "SoccerBall" ) {
            other.attachedRigidbody.velocity = Vector3.zero;
            other.attachedRigidbody.angularVelocity = Vector3.zero;
            // The ball gets one fortieth of the player push: blast 400 at a delta of 0.02 gives
            // players an impulse of 8 and the ball 0.2.
            other.attachedRigidbody.AddForce (Vector3.up * (blast / 40f) * Time.deltaTime, ForceMode.Impulse);
        }
    }
}
