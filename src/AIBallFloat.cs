/*
 * Glides a transform back and forth between two target points, easing toward the current target
 * and switching targets at random intervals of 3 to 8 seconds.
 */
using UnityEngine;

public class AIBallFloat : MonoBehaviour
{
    public Transform aiball;
    public Transform position1, position2;
    public Vector3 newPosition;
    public string currentState;
    public float smooth;
    private float resetTime;


    void Start()
    {
        ChangeTarget();
    }

	void FixedUpdate ()
    {
        // Each physics step covers a fixed share of the remaining distance, so motion slows near
        // the target; e.g. smooth 2 with a 0.02 s step moves 4% closer per step.
        aiball.position = Vector3.Lerp(aiball.position, newPosition, smooth * Time.deltaTime);
    }

    void ChangeTarget()
    {
        resetTime = Random.Range(3f, 8f);

        if (currentState == "Moving To Position 1")
        {
            currentState = "Moving To Position 2";
            newPosition = position2.position;
        }
        else if (currentState == "Moving To Position 2")
        {
            currentState = "Moving To Position 1";
            newPosition = position1.position;
        }
        else if (currentState == string.Empty) // Start 
        {
            // The empty initial state starts the cycle by heading to position2 first.
            currentState = "Moving To Position 2";
            newPosition = position2.position;
        }

        Invoke("ChangeTarget", resetTime);
    }
}
