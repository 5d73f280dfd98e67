/*
 * Drifts its object along its local left axis at 0.3 units per second, independent of frame rate.
 */
using UnityEngine;

public class CloudLeft : MonoBehaviour
{
	void Start()
    {
	}

	void Update()
    {
        transform.Translate(Vector3.left * 0.3f * Time.deltaTime);
	}
}
