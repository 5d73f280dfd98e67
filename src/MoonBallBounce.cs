/*
 * Trigger pad that launches players tagged P1 to P4 straight up, and stops the object tagged
 * SoccerBall before launching it with a tenth of the player impulse.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MoonBallBounce : MonoBehaviour {

	public float blast;

    void OnTriggerEnter (Collider other) {

        if (other.gameObject.tag == "P1" ) {
            // The impulse is blast times the frame time: with blast 500 and a delta of 0.02, a
            // player gets an upward impulse of 10.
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
            // Zeroing velocity and spin first makes the ball's bounce the same whatever speed or
            // spin it arrived with.
            other.attachedRigidbody.velocity = Vector3.zero;
            other.attachedRigidbody.angularVelocity = Vector3.zero;
            other.attachedRigidbody.AddForce (Vector3.up * (blast/10) * Time.deltaTime, ForceMode.Impulse);
        }
    }
}
