/*
 * Scrolls a sprite left each frame, and BackGroundNumber picks its draw order and speed from a
 * fixed table.
 */
using UnityEngine;

public class BackGroundTest : MonoBehaviour
{
    public float BackGroundMoveSpeed;
    public int BackGroundNumber;

    SpriteRenderer render;

    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        // Runs before the table below sets the speed, so the very first frame moves at the
        // inspector value of BackGroundMoveSpeed.
        transform.Translate(-BackGroundMoveSpeed * Time.deltaTime, 0, 0);
        // Numbers 1 to 9 give sorting order -10 to -2 and speed 40 to 80, rising together, so 4
        // gives order -7 and speed 55. Any other number keeps the inspector speed and the
        // renderer's own sorting order.
        if(BackGroundNumber == 1)
        {
            render.sortingOrder = -10;
            BackGroundMoveSpeed = 40;
        }
        if(BackGroundNumber == 2)
        {
            render.sortingOrder = -9;
            BackGroundMoveSpeed = 45;

        }
        if(BackGroundNumber == 3)
        {
            render.sortingOrder = -8;
            BackGroundMoveSpeed = 50;

        }
        if(BackGroundNumber == 4)
        {
            render.sortingOrder = -7;
            BackGroundMoveSpeed = 55;

        }
        if(BackGroundNumber == 5)
        {
            render.sortingOrder = -6;
            BackGroundMoveSpeed = 60;

        }
        if(BackGroundNumber == 6)
        {
            render.sortingOrder = -5;
            BackGroundMoveSpeed = 65;
        }
        if(BackGroundNumber == 7)
        {
            render.sortingOrder = -4;
            BackGroundMoveSpeed = 70;
        }
        if(BackGroundNumber == 8)
        {
            render.sortingOrder = -3;
            BackGroundMoveSpeed = 75;
        }
        if(BackGroundNumber == 9)
        {
            render.sortingOrder = -2;
            BackGroundMoveSpeed = 80;
        }
    }
}
