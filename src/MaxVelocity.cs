/*
 * Limits the speed of the assigned Rigidbody on every physics step.
 */
using UnityEngine;

public class MaxVelocity : MonoBehaviour {
	public Rigidbody thing;
	public float maxVel;
	// Use this for initialization
	void Start () {
		
	}
	
	void FixedUpdate()
	{
		// Keeps direction; a velocity of (6,8,0) with maxVel 5 becomes (3,4,0).
		thing.GetComponent < Rigidbody > ().velocity = Vector3.ClampMagnitude(thing.GetComponent < Rigidbody > ().velocity, maxVel);
	}
}
