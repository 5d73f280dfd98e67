/*
 * Steers an AI player built from head and foot rigidbodies. Each physics step lifts the head,
 * pushes it toward the ball along x and kicks the foot toward local -x when it leaves the band
 * from -7 to 7; ground contact makes the head hop by a random strength while the ball is above it.
 */
using UnityEngine;

public class AIOutlastFoot : MonoBehaviour
{

    public Transform thead;
    public Transform tball;
    public Transform tfoot;
    public Rigidbody head;
    public Rigidbody foot;
    public float thrust, push, pushback, speed, jumpmin, jumpmax;
    private float jump;
    private float badspeed;
  
    void Update()
    {
    }

    void FixedUpdate()
    {
        Vector3 force = new Vector3(0, 20, 0);
        head.AddForce(force * speed * Time.deltaTime);

        if (tball.position.x <= thead.position.x)
        {
            Vector3 force2 = new Vector3(-1, 0, 0);
            head.AddRelativeForce(force2 * push, ForceMode.Impulse);
        }
        else
        {
            Vector3 force2 = new Vector3(1, 0, 0);
            head.AddRelativeForce(force2 * pushback, ForceMode.Impulse);
        }


        if (tfoot.position.x <= -7 | tfoot.position.x >= 7)
        {
            foot.AddRelativeForce((Vector3.left) * thrust, ForceMode.Impulse);
        }

    }

    void OnCollisionStay(Collision coll)
    {

        // A new hop strength in the jumpmin to jumpmax range is drawn on every contact step, even
        // when no hop follows.
        jump = Random.Range(jumpmin, jumpmax);

        //swimming 
        if (tball.position.y >= thead.position.y)
        {
            if (coll.gameObject.tag == "Grass")
            {
                if (head.velocity.magnitude <= 20)
                {
                    head.AddRelativeForce(Vector3.up * jump, ForceMode.Impulse);
                }

            }
        }






    }
}
