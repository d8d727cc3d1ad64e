/*
 * Moves a fragment down its local y axis at 300 units per second until it reaches the bottom edge
 * of the main camera's view. It then turns once toward Player_Vector_Point.Playervector and flies
 * that way at 600. Nothing moves while Pause or Player_Life_State is on.
 */
using UnityEngine;

public class DelayChase : MonoBehaviour //불렛 앞에 서식하는 universe들 움직임 제어
{
    public Vector3 ObjectVector;
    public float ObjectVectorX, ObjectVectorY, ObjectRotation;
    public float ChaseLimit = 2;

    public int Count;
    public float MoveSpeed;

    public bool HitOnOff = true;
    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {Count++;

        Vector3 pos = Camera.main.WorldToViewportPoint(transform.position);
        // Viewport y 0 is the bottom of the screen. Clamping there keeps the piece on screen and
        // puts it into chase mode for good.
        if (pos.y <= 0)
        {
            pos.y = 0;
            HitOnOff = false;
        }
        transform.position = Camera.main.ViewportToWorldPoint(pos);

        transform.Translate(0, -MoveSpeed * Time.deltaTime, 0); //그냥 뿅 나옴.

        if (!HitOnOff)
        {

            ChaseLimit -= Time.deltaTime*1.0f;
            if (ChaseLimit > 0)
            {

                ObjectVector = transform.position;
                ObjectVectorX = ObjectVector.x;
                ObjectVectorY = ObjectVector.y;

                transform.position = ObjectVector;
                // This is the angle, in degrees, of the vector from the player to the piece.
                // Subtracting 90 points local up away from the player, so the downward Translate
                // heads toward the player.
                ObjectRotation = Mathf.Atan2(ObjectVector.y - Player_Vector_Point.Playervector.y, ObjectVector.x - Player_Vector_Point.Playervector.x) * 180 / Mathf.PI;

                transform.rotation = Quaternion.Euler(0, 0, ObjectRotation - 90); //점프선까지 일자로 감
                MoveSpeed = 600;
                // Zeroing ChaseLimit limits the aim to the first frame after the bottom is
                // reached, because ChaseLimit starts at 2 and one frame's deltaTime is far
                // smaller.
                ChaseLimit = 0;

            }
            if (ChaseLimit <= 0)
            {
                ChaseLimit = 0;
            }
        }

        if (HitOnOff)
        {
            MoveSpeed = 300;
        }
        }
    }
}
