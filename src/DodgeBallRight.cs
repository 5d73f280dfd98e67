/*
 * Launches a rock once on spawn with a single local +x impulse of random strength between powermin
 * and powermax.
 */
using UnityEngine;

public class DodgeBallRight : MonoBehaviour
{
    public Rigidbody dodgeball;
    private float push;
    public float powermin, powermax;
    private float rockX;

    // Use this for initialization
    void Start ()
    {
        rockX = Random.Range(1.5f, 4);
        // One random value sets all three axes, so proportions stay fixed; e.g. 2 gives a scale of
        // 2 by 3.5 by 1.
        dodgeball.transform.localScale = new Vector3(rockX, rockX + 1.5f, rockX - 1);
        push = Random.Range(powermin, powermax);

        Vector3 force = new Vector3(1, 0 , 0);
        dodgeball.AddRelativeForce(force * push, ForceMode.Impulse);

    }

    // Update is called once per frame
    void Update()
    {
    }
       
}
