/*
 * While the foot touches an object tagged SoccerBall, it gets a local +x impulse scaled by thrust
 * on every physics step of contact.
 */
using UnityEngine;

public class AIKickDetect : MonoBehaviour
{

    public Rigidbody foot;
    public float thrust;


    void OnCollisionStay(Collision coll)
    {
        if (coll.gameObject.tag == "SoccerBall")
        {
            Vector3 force = new Vector3(1, 0, 0);
            foot.AddRelativeForce(force * thrust, ForceMode.Impulse);
        }
    }
}
