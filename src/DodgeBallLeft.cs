/*
 * Launches a dodgeball once on spawn: it gets a random scale of 1 to 4 on each axis and a single
 * local -x impulse of random strength between powermin and powermax.
 */
using UnityEngine;

public class DodgeBallLeft : MonoBehaviour
{
    public Rigidbody dodgeball;
    private float push;
    public float powermin, powermax;

    // Use this for initialization
    void Start()
    {
        dodgeball.transform.localScale = new Vector3  (Random.Range (1f, 4f), Random.Range (1f, 4f), Random.Range (1f, 4f));
        push = Random.Range(powermin, powermax);

        Vector3 force = new Vector3(-1, 0, 0);
        dodgeball.AddRelativeForce(force * push, ForceMode.Impulse);

    }

    // Update is called once per frame
    void Update()
    {
    }

}
