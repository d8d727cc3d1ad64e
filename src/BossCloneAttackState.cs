/*
 * Moves one clone bullet each frame and deactivates it when it touches a wall, the player, an
 * obstacle, a bomb effect or a shield. With Number 1 it flies straight along its local x axis at
 * YSpeed. With Number 2 it also loses SpeedAccel of speed every frame, turns toward the player
 * during its first half second, and stops once it leaves the view on the left, top or bottom.
 */
using UnityEngine;

public class BossCloneAttackState : MonoBehaviour
{
    public int Number = 1;

    public float YSpeed;
    public float SpeedAccel;

    /// <summary>
    /// Seconds since this Number 2 bullet began aiming. Leaving the screen or hitting something
    /// resets it to 0, so the aiming window opens again when the object is reused.
    /// </summary>
    public float ChasingTime = 0;

    public Vector3 ObjectVector;
    public float ObjectVectorX;
    public float ObjectVectorY;

    /// <summary>
    /// Degrees added to the aim angle. The default of 270 is the same as turning it by −90 degrees.
    /// </summary>
    public float RotationDetailValue = 270;
    public float ObjectRotation;

    void Update()
    {
        if (!Pause.Switch)
        {
            if (!Player_Life_State.Switch)
            {
                if(Number == 1)
                {
                    // Number 1 never aims. It keeps the heading it was spawned with and moves
                    // YSpeed units per second.
                    transform.Translate(YSpeed * Time.deltaTime, 0, 0);
                }

                if (Number == 2)
                {
                    transform.Translate(YSpeed * Time.deltaTime, 0, 0);
                    // SpeedAccel is taken off once per frame and is not scaled by deltaTime. For
                    // example, YSpeed 10 with SpeedAccel 0.1 is down to 4 after 60 frames, however
                    // long those frames took.
                    YSpeed -= SpeedAccel;

                    // Copies the position into ObjectVector for the aim below. Writing it back
                    // leaves the position unchanged.
                    ObjectVector = transform.position;
                    ObjectVectorX = ObjectVector.x;
                    ObjectVectorY = ObjectVector.y;
                    transform.position = ObjectVector;

                    ChasingTime += Time.deltaTime;

                    // The bullet re-aims only while ChasingTime is 0.5 s or less. After that its
                    // heading is fixed and it coasts.
                    if (ChasingTime <= 0.5f)
                    {
                        // This is the angle, in degrees, of the vector from the player to the
                        // bullet. For example, a bullet at (0,0) with the player at (0,−5) gives
                        // atan2(5, 0) = 90, and with the 270 offset the z rotation is 360, which
                        // is the same as 0.
                        ObjectRotation = Mathf.Atan2(ObjectVector.y - Player_Vector_Point.Playervector.y, ObjectVector.x - Player_Vector_Point.Playervector.x) * 180 / Mathf.PI;
                        transform.rotation = Quaternion.Euler(0, 0, ObjectRotation + RotationDetailValue);
                    }

                    Vector3 cameraPos = Camera.main.WorldToViewportPoint(transform.position);

                    // The bounds are 10% of the view beyond the left, bottom and top edges. The
                    // right edge is not tested. Outside these bounds the bullet stops moving and
                    // its aiming timer clears.
                    if (cameraPos.x <= -0.1f || cameraPos.y <= -0.1f || cameraPos.y >= 1.1f)
                    {
                        YSpeed = 0;
                        ChasingTime = 0;
                    }

                    // Writes the position back from the viewport point converted above.
                    transform.position = Camera.main.ViewportToWorldPoint(cameraPos);
                }
            }
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("False Wall") || collision.CompareTag("Player") || collision.CompareTag("obstacle") || collision.CompareTag("Bomb Effect") ||
            collision.CompareTag("Bomb Effect2") || collision.CompareTag("Shield"))
        {
            // Only Number 2 uses YSpeed and ChasingTime for its deceleration and aiming, so only
            // it clears them before the object is deactivated.
            if (Number == 2)
            {
                YSpeed = 0;
                ChasingTime = 0;
            }

            gameObject.SetActive(false);
        }
    }
}
