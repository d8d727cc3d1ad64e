/*
 * Moves the object left and vertically each frame at frame-rate-independent speeds.
 */
using UnityEngine;

public class obstacle_Move : MonoBehaviour
{

    public float LeftMoveSpeed;
    public float VerticalMoveSpeed;

    void Start()
    {

    }

    void Update()
    {
        transform.Translate(Vector2.left * LeftMoveSpeed * Time.deltaTime);
        // Translate uses local axes by default. A negative speed moves the object down.
        transform.Translate(0, VerticalMoveSpeed * Time.deltaTime, 0);

    }
}
