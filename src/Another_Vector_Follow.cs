/*
 * Each frame, moves this object a fixed fraction of the remaining distance toward the shared
 * Player_Vector_Point.Playervector, so its steps shrink as it closes in. The Lerp runs only when
 * FollowingNumber is 0, 1, 2 or 3, and any other value leaves the object still.
 */
using UnityEngine;

public class Another_Vector_Follow : MonoBehaviour
{
    private Vector3 vector;
    public float Xvector;
    public float Yvector;
    public float FollowingSpeed = 0.02f;
    public int FollowingNumber;

    // Update is called once per frame
    private void Update()
    {
        // Xvector and Yvector copy the current position so it can be read in the Inspector, and
        // writing vector back leaves the position unchanged.
        vector = transform.position;
        Xvector = vector.x;
        Yvector = vector.y;
        transform.position = vector;

        if (FollowingNumber == 0)
        {
            // With FollowingSpeed 0.02, an object 100 units away moves 2 units this frame and 1.96
            // the next.
            transform.position = Vector3.Lerp(vector, Player_Vector_Point.Playervector, FollowingSpeed);
        }

        if (FollowingNumber == 1)
        {
            transform.position = Vector3.Lerp(vector, Player_Vector_Point.Playervector, FollowingSpeed);
        }

        if (FollowingNumber == 2)
        {
            transform.position = Vector3.Lerp(vector, Player_Vector_Point.Playervector, FollowingSpeed);
        }

        if (FollowingNumber == 3)
        {
            transform.position = Vector3.Lerp(vector, Player_Vector_Point.Playervector, FollowingSpeed);
        }
    }
}
