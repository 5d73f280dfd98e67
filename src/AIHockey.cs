/*
 * Drives an AI paddle toward the puck by applying small impulses along its local x and z axes
 * every physics step, choosing each axis's direction from where the puck sits relative to the
 * paddle.
 */
using UnityEngine;

public class AIHockey : MonoBehaviour
{

    public Transform tpuck;
    public Transform tai;
    public Rigidbody ai;
    public float push, pushback, pushup, pushdown;



    void Start()
    {

    }

    void FixedUpdate()
    {
        // The +30 terms cancel, so this asks whether the puck lies at least 1.25 units below the
        // paddle on x; e.g. puck at 2 and paddle at 4 give 2, which pushes toward -x, and anything
        // else pushes back toward +x.
        if (tpuck.position.x <= tai.position.x && tai.position.x + 30 - (tpuck.position.x + 30) >= 1.25)
        {
            Vector3 force = new Vector3(-1, 0, 0);
            ai.AddRelativeForce(force * push * Time.deltaTime, ForceMode.Impulse);
        }
        else
        {
            Vector3 force = new Vector3(1, 0, 0);
            ai.AddRelativeForce(force * pushback * Time.deltaTime, ForceMode.Impulse);
        }

        if (tpuck.position.z <= tai.position.z && tai.position.z + 30 - (tpuck.position.z + 30) >= 0.35f)
        {
            Vector3 force = new Vector3(0, 0, -1);
            ai.AddRelativeForce(force * pushup * Time.deltaTime, ForceMode.Impulse);
        }
        else
        {
            Vector3 force = new Vector3(0, 0, 1);
            ai.AddRelativeForce(force * pushdown * Time.deltaTime, ForceMode.Impulse);
        }
      
       
    }


}
