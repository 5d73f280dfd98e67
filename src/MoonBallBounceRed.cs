/*
 * Mirror of the blue pad: players tagged P1 to P4 are pushed upward and toward positive x, and the
 * object tagged SoccerBall is stopped and then given a tenth of both pushes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MoonBallBounceRed : MonoBehaviour {

    public float blast;
    public float blastRight;

    void OnTriggerEnter (Collider other) {

        if (other.gameObject.tag == "P1" ) {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
            // Each impulse is its setting times the frame time, so blast 500 and blastRight 300 at
            // a delta of 0.02 give 10 up and 6 toward positive x.
            other.attachedRigidbody.AddForce (Vector3.right * blastRight * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "P2" ) {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
            other.attachedRigidbody.AddForce (Vector3.right * blastRight * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "P3") {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
            other.attachedRigidbody.AddForce (Vector3.right * blastRight * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "P4") {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
            other.attachedRigidbody.AddForce (Vector3.right * blastRight * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "SoccerBall" ) {
            // Clearing velocity and spin first makes the ball's exit independent of how it came
            // in; in the example, it leaves with 1 up and 0.6 right.
            other.attachedRigidbody.velocity = Vector3.zero;
            other.attachedRigidbody.angularVelocity = Vector3.zero;
            other.attachedRigidbody.AddForce (Vector3.up * (blast/10) * Time.deltaTime, ForceMode.Impulse);
            other.attachedRigidbody.AddForce (Vector3.right * (blastRight/10) * Time.deltaTime, ForceMode.Impulse);
        }
    }

}
