using UnityEngine;

/// <summary>
/// Any rigidbody entering the trigger is stopped dead.
/// </summary>
public class BasketballSlowdown : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
      
    }

	void OnTriggerEnter(Collider other)
	{

		// attachedRigidbody is null for colliders without a rigidbody, so every entering collider
		// needs one.
		other.attachedRigidbody.velocity = Vector3.zero;
		other.attachedRigidbody.angularVelocity = Vector3.zero;

	}
}
