/*
 * Rotates the object each frame at spinx, spiny and spinz degrees per second.
 */
using UnityEngine;

public class TitleSwell : MonoBehaviour {

	public float spinx;
	public float spiny;
	public float spinz;

	void Update(){
		
		transform.Rotate(new Vector3 (spinx, spiny, spinz) * Time.deltaTime);
	}
}
