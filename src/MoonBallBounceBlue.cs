/*
 * Trigger pad that launches players tagged P1 to P4 upward and toward negative x, and resets the
 * object tagged SoccerBall before giving it the same push at a tenth of the strength.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MoonBallBounceBlue : MonoBehaviour {

	public float blast;
    public float blastLeft;

    void OnTriggerEnter (Collider other) {

        if (other.gameObject.tag == "P1" ) {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
            // The two impulses are applied separately and add up: with blast 500, blastLeft 200
            // and a delta of 0.02, the player gets 10 up and 4 toward negative x.
            other.attachedRigidbody.AddForce (Vector3.left * blastLeft * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "P2" ) {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
            other.attachedRigidbody.AddForce (Vector3.left * blastLeft * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "P3") {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
            other.attachedRigidbody.AddForce (Vector3.left * blastLeft * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "P4") {
            other.attachedRigidbody.AddForce (Vector3.up * blast * Time.deltaTime, ForceMode.Impulse);
            other.attachedRigidbody.AddForce (Vector3.left * blastLeft * Time.deltaTime, ForceMode.Impulse);
        }

        if (other.gameObject.tag == "SoccerBall" ) {
            // Because velocity and spin are cleared first, the ball leaves the same way however it
            // arrived: in the example above, 1 up and 0.4 left.
            other.attachedRigidbody.velocity = Vector3.zero;
            other.attachedRigidbody.angularVelocity = Vector3.zero;
            other.attachedRigidbody.AddForce (Vector3.up * (blast/10) * Time.deltaTime, ForceMode.Impulse);
            other.attachedRigidbody.AddForce (Vector3.left * (blastLeft/10) * Time.deltaTime, ForceMode.Impulse);
        }
    }

}
