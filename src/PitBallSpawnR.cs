/*
 * Spawns pitball prefabs without end. After startWait it places hazardCount balls spaced spawnWait
 * apart, pauses for waveWait and then repeats.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PitBallSpawnR : MonoBehaviour
{
	public GameObject pitball;
	public Vector3 spawnValues;
	public int hazardCount;
	public float spawnWait;
	public float startWait;
	public float waveWait;

	void Start ()
	{
		StartCoroutine (SpawnWaves ());
	}

	IEnumerator SpawnWaves ()
	{
		yield return new WaitForSeconds (startWait);
		while (true) {
			for (int i = 0; i < hazardCount; i++) {

				// x and z come from spawnValues, but y is random between 18 and 21, so
				// spawnValues.y is never read.
				Vector3 spawnPosition = new Vector3 (spawnValues.x, Random.Range (18.0f, 21.0f), spawnValues.z);

				Quaternion spawnRotation = Quaternion.identity;
				Instantiate (pitball, spawnPosition, spawnRotation); 
				yield return new WaitForSeconds (spawnWait);
			}
			yield return new WaitForSeconds (waveWait);
		}
	}
}
