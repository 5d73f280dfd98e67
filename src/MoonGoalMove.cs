/*
 * Moves this object along waypoints given as offsets from its start position, easing through each
 * segment and pausing waitTime seconds at every waypoint. Update applies the displacement that
 * CalculatePlatformMovement returns each frame. In non-cyclic mode the route reverses at the last
 * waypoint instead of wrapping around.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MoonGoalMove : MonoBehaviour {

	public Vector3[] localWaypoints;
	private Vector3[] globalWaypoints;
    public float platformspeed;
    public bool cyclic;
    public float waitTime;

    [Range(0, 2)]
    public float easeAmount;

    private int fromWaypointIndex;
    private float percentBetweenWaypoints;
    private float nextMoveTime;

    // Use this for initialization
    void Start () {
        // Offsets are converted to world positions once, so the route stays fixed while the object
        // travels along it.
        globalWaypoints = new Vector3[localWaypoints.Length];

        for (int i = 0; i < localWaypoints.Length; i++) {
            globalWaypoints[i] = localWaypoints[i] + transform.position;
        }

	}
	
	// Update is called once per frame
	void Update () {
        
        Vector3 velocity = CalculatePlatformMovement ();

        transform.Translate (velocity);

    }

    float Ease (float x) {
        float a = easeAmount + 1;
        // With easeAmount 0 the exponent is 1 and motion is linear. With easeAmount 1 the exponent
        // is 2, so x = 0.25 gives 0.0625 / (0.0625 + 0.5625) = 0.1: slow at the ends, fast in the
        // middle.
        return Mathf.Pow (x,a) / (Mathf.Pow (x,a) + Mathf.Pow (1-x,a));
    }

    Vector3 CalculatePlatformMovement () {

        if (Time.time < nextMoveTime) {
            return Vector3.zero;
        }


        // In cyclic mode the index keeps growing and is wrapped here. With three waypoints, index
        // 3 becomes 0, and the segment from index 2 leads back to index 0.
        fromWaypointIndex %= globalWaypoints.Length;
        int toWaypointIndex = (fromWaypointIndex + 1) % globalWaypoints.Length;
        float distanceBetweenWaypoints = Vector3.Distance (globalWaypoints [fromWaypointIndex], globalWaypoints [toWaypointIndex]);
        // Dividing by the segment length makes platformspeed a rate in units per second: at speed
        // 2, a 4-unit segment takes 2 seconds.
        percentBetweenWaypoints += Time.deltaTime * platformspeed / distanceBetweenWaypoints;
        percentBetweenWaypoints = Mathf.Clamp01 (percentBetweenWaypoints);
        float easedPercentBetweenWaypoints = Ease (percentBetweenWaypoints);

        Vector3 newPos = Vector3.Lerp (globalWaypoints [fromWaypointIndex], globalWaypoints [toWaypointIndex], easedPercentBetweenWaypoints);

        if (percentBetweenWaypoints >= 1) {
            percentBetweenWaypoints = 0;
            fromWaypointIndex++;

            if (!cyclic) {
                
            // With waypoints A, B, C, reaching C leaves the index at 2, so it resets to 0 and the
            // array is reversed to C, B, A, which sends the object back toward B.
            if (fromWaypointIndex >= globalWaypoints.Length - 1) {
                fromWaypointIndex = 0;
                System.Array.Reverse (globalWaypoints);
                }
            }

            nextMoveTime = Time.time + waitTime;
        
        }


        return newPos - transform.position;

    }


        void OnDrawGizmos () {
        if (localWaypoints != null) {
            Gizmos.color = Color.red;
            float size = .3f;
            
            for (int i = 0; i < localWaypoints.Length; i++ ){
            // In play mode the stored world positions are drawn; in the editor they are recomputed
            // from the current position, so the markers follow the object as it is moved.
            Vector3 globalWaypointPos = (Application.isPlaying)? globalWaypoints[i] : localWaypoints[i] + transform.position;
            Gizmos.DrawLine (globalWaypointPos - Vector3.up * size , globalWaypointPos + Vector3.up * size);
            Gizmos.DrawLine (globalWaypointPos - Vector3.left * size , globalWaypointPos + Vector3.left * size);
            }
        }
    }

}
