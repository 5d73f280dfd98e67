/*
 * Caps the speed of eight assigned rigidbodies at maxVel on every physics step, so any speed built
 * up by forces is trimmed back each step.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MaxVelocityPerson : MonoBehaviour {

    public Rigidbody thing1;
    public Rigidbody thing2;
    public Rigidbody thing3;
    public Rigidbody thing4;
    public Rigidbody thing5;
    public Rigidbody thing6;
    public Rigidbody thing7;
    public Rigidbody thing8;

	public float maxVel;

    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void FixedUpdate () {
		// ClampMagnitude keeps the direction and shortens only vectors longer than maxVel. With
		// maxVel 5, (6, 8, 0), whose length is 10, becomes (3, 4, 0), and (1, 2, 0) is unchanged.
		// All eight fields must be assigned.
		thing1.GetComponent<Rigidbody> ().velocity = Vector3.ClampMagnitude(thing1.GetComponent<Rigidbody> ().velocity, maxVel);
        thing2.GetComponent<Rigidbody> ().velocity = Vector3.ClampMagnitude(thing2.GetComponent<Rigidbody> ().velocity, maxVel);
        thing3.GetComponent<Rigidbody> ().velocity = Vector3.ClampMagnitude(thing3.GetComponent<Rigidbody> ().velocity, maxVel);
        thing4.GetComponent<Rigidbody> ().velocity = Vector3.ClampMagnitude(thing4.GetComponent<Rigidbody> ().velocity, maxVel);
        thing5.GetComponent<Rigidbody> ().velocity = Vector3.ClampMagnitude(thing5.GetComponent<Rigidbody> ().velocity, maxVel);
        thing6.GetComponent<Rigidbody> ().velocity = Vector3.ClampMagnitude(thing6.GetComponent<Rigidbody> ().velocity, maxVel);
        thing7.GetComponent<Rigidbody> ().velocity = Vector3.ClampMagnitude(thing7.GetComponent<Rigidbody> ().velocity, maxVel);
        thing8.GetComponent<Rigidbody> ().velocity = Vector3.ClampMagnitude(thing8.GetComponent<Rigidbody> ().velocity, maxVel);
    }
}
