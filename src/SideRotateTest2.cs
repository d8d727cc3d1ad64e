/*
 * Moves the object down while shrinking it by 1% of its current scale each frame. It is destroyed
 * once the scale reaches 1, which takes about 459 frames from 100.
 */
using UnityEngine;

public class SideRotateTest2 : MonoBehaviour
{
    public float ScaleValue = 100;
    public float MoveSpeed = 50;

    void Update()
    {
        transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);
        transform.Translate(0, -MoveSpeed * Time.deltaTime, 0);
        ScaleValue -= ScaleValue * 0.01f;

        if (ScaleValue <= 1)
        {
            Destroy(gameObject);
        }
    }
}
