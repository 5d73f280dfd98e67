/*
 * Works like the AIOutlastFoot head-and-foot AI, but every impulse, including the hop and the
 * foot's return kick, is multiplied by Time.deltaTime, so push, pushback, thrust and jump need
 * roughly 1/deltaTime times larger values for the same effect, e.g. 50 times at a 0.02 s step.
 */
using UnityEngine;

public class AIOutlastFoot4 : MonoBehaviour {

	public Transform thead;
	public Transform tball;
	public Transform tfoot;
	public Rigidbody head;
	public Rigidbody foot;
	public float thrust, push,pushback, speed, jumpmin, jumpmax;
	private float jump;
	private float badspeed;

	void Update ()
	{
	}

	void FixedUpdate ()
    {
		Vector3 force = new Vector3 (0, 20, 0);
		head.AddForce (force * speed * Time.deltaTime);

		if (tball.position.x <= thead.position.x) {
			Vector3 force2 = new Vector3 (-1, 0, 0);
			head.AddRelativeForce (force2 * push * Time.deltaTime, ForceMode.Impulse);
		} else {
			Vector3 force2 = new Vector3 (1, 0, 0);
			head.AddRelativeForce (force2 * pushback * Time.deltaTime, ForceMode.Impulse);
		}
        
        // Both comparisons are evaluated, and either bound triggers the same local -x impulse on
        // the foot.
        if (tfoot.position.x <= -7 | tfoot.position.x >= 7)
		{
			foot.AddRelativeForce ((Vector3.left) * thrust * Time.deltaTime, ForceMode.Impulse);
		}

	}

	void OnCollisionStay (Collision coll)
    {

		jump = Random.Range (jumpmin, jumpmax);

        //swimming 
		if (tball.position.y >= thead.position.y) {
			if (coll.gameObject.tag == "Grass") {
				if (head.velocity.magnitude <= 20) {
					head.AddRelativeForce (Vector3.up * jump * Time.deltaTime, ForceMode.Impulse);
				}

			}
		}

	}
}
