/*
 * Controls an AI soccer player built from head and foot rigidbodies. Each physics step lifts the
 * head, pushes it toward the ball along x, and swings the foot toward local -x when the ball sits
 * in a small window beside it. Ground contact makes the head hop by a random strength when the
 * ball is higher than the head, or low and on the head's -x side.
 */
using UnityEngine;

public class AISoccerFoot3 : MonoBehaviour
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

        // Kick window: ball height from 0.5 below the foot to 2 above it, and a horizontal gap
        // within 0.7 either way, since the +30 terms cancel; e.g. foot x 1.0 and ball x 0.5 give
        // 0.5 and kick.
        if (tball.position.y >= tfoot.position.y - 0.5f)
        {
            if (tball.position.y - tfoot.position.y <= 2)
            {
                if (tfoot.position.x + 30 - (tball.position.x + 30) <= 0.7f)
                {
                    if (tfoot.position.x + 30 - (tball.position.x + 30) >= -0.7f)
                    {
                        Vector3 force3 = new Vector3(-1, 0, 0);
                        foot.AddRelativeForce(force3 * thrust, ForceMode.Impulse);
                    }
                }
            }
        }
    }

    void OnCollisionStay(Collision coll)
    {

        jump = Random.Range(jumpmin, jumpmax);

        //swimming and normal head level
        if (tball.position.y >= thead.position.y)
        {
            if (coll.gameObject.tag == "Grass")
            {
                // Hops are skipped while the head moves faster than 18, so repeated contact steps
                // do not keep stacking impulses.
                if (head.velocity.magnitude <= 18)
                {
                    head.AddRelativeForce(Vector3.up * jump, ForceMode.Impulse);
                }

            }
        }

        //lower head level
        if (tball.position.x <= thead.position.x)
        {
            if (tball.position.y <= 0.8f)
            {
                if (coll.gameObject.tag == "Grass")
                {
                    if (head.velocity.magnitude <= 18)
                    {
                        head.AddRelativeForce(Vector3.up * jump, ForceMode.Impulse);
                    }

                }
            }
        }


    }
}
