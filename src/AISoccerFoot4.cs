/*
 * Same soccer AI as AISoccerFoot3, except every impulse on head and foot, kicks and hops included,
 * is multiplied by Time.deltaTime, so its tuning values need to be about 1/deltaTime times larger
 * for matching strength, e.g. 50 times at a 0.02 s step.
 */
using UnityEngine;

public class AISoccerFoot4 : MonoBehaviour {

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
		
        if (tball.position.x <= thead.position.x)
        {
			Vector3 force2 = new Vector3 (-1, 0, 0);
			head.AddRelativeForce (force2 * push * Time.deltaTime, ForceMode.Impulse);
		}
        else
        {
			Vector3 force2 = new Vector3 (1, 0, 0);
			head.AddRelativeForce (force2 * pushback * Time.deltaTime, ForceMode.Impulse);
		}


        // Kicks when the ball is between 0.5 below and 2 above the foot and within 0.7 of it on x;
        // the +30 offsets cancel out.
        if (tball.position.y >= tfoot.position.y - 0.5f)
        {
			if (tball.position.y - tfoot.position.y <= 2)
			{
				if (tfoot.position.x + 30 - (tball.position.x + 30) <= 0.7f)
				{
					if (tfoot.position.x + 30 - (tball.position.x + 30) >= -0.7f)
					{
						Vector3 force3 = new Vector3 (-1, 0, 0);
						foot.AddRelativeForce (force3 * thrust * Time.deltaTime, ForceMode.Impulse);
					}
				}
			}
		}
   }

	void OnCollisionStay (Collision coll)
    {

		jump = Random.Range (jumpmin, jumpmax);

        //swimming and normal head level
		if (tball.position.y >= thead.position.y) {
			if (coll.gameObject.tag == "Grass") {
				if (head.velocity.magnitude <= 18) {
					head.AddRelativeForce (Vector3.up * jump * Time.deltaTime, ForceMode.Impulse);
				}

			}
		}

        //lower head level
		if (tball.position.x <= thead.position.x) {
			if (tball.position.y <= 0.8f) {
				if (coll.gameObject.tag == "Grass") {
					if (head.velocity.magnitude <= 18) {
						head.AddRelativeForce (Vector3.up * jump * Time.deltaTime, ForceMode.Impulse);
					}

				}
			}
		}
		
		
	}
}
