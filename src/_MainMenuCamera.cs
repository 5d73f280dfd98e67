using UnityEngine;

public class _MainMenuCamera : MonoBehaviour {

    public Camera cam01;
    public Quaternion currentRotation;

    public Vector3 teirPlayersPos;
    public Vector3 teirMenuPos;
    public Vector3 teirBPPos;

    public Quaternion teirPlayersRot;
    public Quaternion teirMenuRot;
    public Quaternion teirBPRot;

    public float moveSpeed = 4;
    public float moveSeconds = 2;
    public float rotSpeed;

    /// <summary>
    /// All four glides share this timer, and each Move method resets it to 0.
    /// </summary>
    private float moveTimer;

    /// <summary>
    /// Stays true from a Move call until its Stop call, and every Move method checks it first.
    /// </summary>
    public bool moving;

    private bool isMoving1To2;
    private bool isMoving2To3;

    private bool isMoving3To2;
    private bool isMoving2To1;

    void Start ()
    {
        moving = false;
    }

    void Update()
    {
        if (isMoving1To2)
        {
            moveTimer += Time.deltaTime;
            // The position lerp only approaches the target, so Stop snaps to the exact pose once
            // time runs out.
            if (moveTimer > moveSeconds)
            {
                Stop1To2();
            }
            else
            {
                // Each frame covers a fixed share of the remaining distance. With moveSpeed 4 at
                // 60 fps, that is about 6.7%. Rotation runs with time from the start pose, as in
                // the other glides.
                float FracJourney = moveSpeed * Time.deltaTime;
                cam01.transform.position = Vector3.Lerp(cam01.transform.position, teirMenuPos, FracJourney);
                cam01.transform.rotation = Quaternion.Slerp(teirPlayersRot, teirMenuRot, moveTimer / moveSeconds);
            }
        }

        if (isMoving2To3)
        {
            moveTimer += Time.deltaTime;
            if (moveTimer > moveSeconds)
            {
                Stop2To3();
            }
            else
            {
                // This factor grows with time instead of staying fixed. With moveSeconds 2, at
                // moveTimer 1 the camera covers 50% of the remaining gap in that frame, so it
                // reaches the target well before 2 s. Rotation uses the same fraction from the
                // fixed start pose, so it turns linearly.
                float FracJourney = moveTimer / moveSeconds;
                cam01.transform.position = Vector3.Lerp(cam01.transform.position, teirBPPos, FracJourney);
                cam01.transform.rotation = Quaternion.Slerp(teirMenuRot, teirBPRot, FracJourney);
            }
        }

        if (isMoving3To2)
        {
            moveTimer += Time.deltaTime;
            if (moveTimer > moveSeconds)
            {
                Stop3To2();
            }
            else
            {
                float FracJourney = moveTimer / moveSeconds;
                // This uses the same time-based factor as the 2-to-3 glide, turning from the BP
                // pose back to the menu pose.
                cam01.transform.position = Vector3.Lerp(cam01.transform.position, teirMenuPos, FracJourney);
                cam01.transform.rotation = Quaternion.Slerp(teirBPRot, teirMenuRot, FracJourney);
            }
        }

        if (isMoving2To1)
        {
            moveTimer += Time.deltaTime;
            if (moveTimer > moveSeconds)
            {
                Stop2To1();
            }
            else
            {
                float FracJourney = moveTimer / moveSeconds;
                cam01.transform.position = Vector3.Lerp(cam01.transform.position, teirPlayersPos, FracJourney);
                cam01.transform.rotation = Quaternion.Slerp(teirMenuRot, teirPlayersRot, FracJourney);
            }
        }

        // These keys call the same guarded Move methods, so a key pressed during a glide does
        // nothing.
        if (Input.GetKeyDown(KeyCode.Q))
        {
            Move1To2();
        }

        if (Input.GetKeyDown(KeyCode.W))
        {
            Move2To3();
        }

        if (Input.GetKeyDown(KeyCode.E))
        {
            Move3To2();
        }

        if (Input.GetKeyDown(KeyCode.R))
        {
            Move2To1();
        }

        if (Input.GetKeyDown(KeyCode.I))
        {
            // Nothing in this class reads currentRotation.
            currentRotation = cam01.transform.rotation;
        }
    }

    public void Move1To2()
    {
        // While any glide is running this does nothing. Restarting moveTimer makes the timeout and
        // the rotation fraction count from this call.
        if(!moving)
        {
            moving = true;
            isMoving1To2 = true;
            moveTimer = 0;
        }
    }

    public void Stop1To2()
    {
        moving = false;
        isMoving1To2 = false;
        // Writing the exact pose removes the small gap the lerp leaves.
        cam01.transform.position = teirMenuPos;
        cam01.transform.rotation = teirMenuRot;
    }

    public void Move2To3()
    {
        if (!moving)
        {
            moving = true;
            isMoving2To3 = true;
            moveTimer = 0;
        }
    }

    public void Stop2To3()
    {
        moving = false;
        isMoving2To3 = false;
        cam01.transform.position = teirBPPos;
        cam01.transform.rotation = teirBPRot;
    }

    public void Move3To2()
    {
        if (!moving)
        {
            moving = true;
            isMoving3To2 = true;
            moveTimer = 0;
        }
    }

    public void Stop3To2()
    {
        moving = false;
        isMoving3To2 = false;
        // This ends on the same menu pose as Stop1To2.
        cam01.transform.position = teirMenuPos;
        cam01.transform.rotation = teirMenuRot;
    }

    public void Move2To1()
    {
        if (!moving)
        {
            moving = true;
            isMoving2To1 = true;
            moveTimer = 0;
        }
    }

    public void Stop2To1()
    {
        moving = false;
        isMoving2To1 = false;
        cam01.transform.position = teirPlayersPos;
        cam01.transform.rotation = teirPlayersRot;
    }
}
