/*
 * Glides this object toward one of four anchor transforms picked by Icon3.SelectStep, and exposes
 * its position before each move in Xvector and Yvector.
 */
using UnityEngine;

public class SceneMove : MonoBehaviour
{
    public float FollowingSpeed = 0.1f;
    private Vector3 vector;
    public float Xvector;
    public float Yvector;

    public Transform SceneMove1;
    public Transform SceneMove2;
    public Transform SceneMove3;
    public Transform SceneMove4;

    void Update()
    {
        vector = transform.position;
        Xvector = vector.x;
        Yvector = vector.y;

        transform.position = vector;

        if (Icon3.SelectStep == 1)
        {
            // Lerp with a fixed factor moves a set fraction of the remaining distance each frame:
            // at 0.1, ten units away becomes 9, then 8.1, so motion eases in and depends on frame
            // rate.
            transform.position = Vector3.Lerp(vector, SceneMove1.position, FollowingSpeed);
        }

        if (Icon3.SelectStep == 2)
        {
            transform.position = Vector3.Lerp(vector, SceneMove2.position, FollowingSpeed);
        }

        if (Icon3.SelectStep == 3)
        {
            transform.position = Vector3.Lerp(vector, SceneMove3.position, FollowingSpeed);
        }

        if (Icon3.SelectStep == 4)
        {
            transform.position = Vector3.Lerp(vector, SceneMove4.position, FollowingSpeed);
        }
    }
}
