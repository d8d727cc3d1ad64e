/*
 * Drives a pickup that bursts out with a random velocity, slows to a stop, then drifts left until
 * it touches the player core, after which it is pulled toward Player_Vector_Point.Playervector.
 * FollowingDelay times the burst phase, and PlayerCoreOnOff chooses between the leftward drift and
 * the pull. Movement freezes while Pause.Switch or Player_Life_State.Switch is set, and the
 * position is kept inside the camera view on every side but the left. Touching a wall or player
 * tag restores the launch state and deactivates the object.
 */
using UnityEngine;

public class Another_Vector_Follow_Item : MonoBehaviour
{
    private Vector3 vector;
    public float Xvector;
    public float Yvector;
    public float FollowingSpeed = 0.2f;

    public float FollowingDelay = 2.0f;

    public float XMinSpeed = 200; public float XMaxSpeed = -200;
    public float YMinSpeed = 200; public float YMaxSpeed = 300;

    public float XSpeedValue; public float YSpeedValue;

    public float SpeedDecel = 10;

    public bool PlayerCoreOnOff = true;

    public bool IfTutorial;

    public bool IfScoreOfMoney = true;

    // Start is called before the first frame update
    void Start()
    {
        // The Y launch speed lies between 200 and 300 units per second, so the item first rises.
        YSpeedValue = Random.Range(YMinSpeed, YMaxSpeed);

        XSpeedValue = Random.Range(XMinSpeed, XMaxSpeed);
    }

    // Update is called once per frame
    private void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // FollowingDelay starts at 2, so the slowing branch below runs for two seconds of
            // unpaused time.
            FollowingDelay -= Time.deltaTime;

            if (FollowingDelay > 0.0f && FollowingDelay <= 2.0f)
            {
                if (YSpeedValue > 0)
                {
                    // SpeedDecel is taken off once per frame, not scaled by frame time: a speed of
                    // 250 with SpeedDecel 10 stops after 25 frames, and it snaps to 0 rather than
                    // crossing sign.
                    YSpeedValue -= SpeedDecel;
                    if (YSpeedValue <= 0)
                    {
                        YSpeedValue = 0.0f;
                    }
                }

                if (YSpeedValue < 0)
                {
                    YSpeedValue += SpeedDecel;
                    if (YSpeedValue >= 0)
                    {
                        YSpeedValue = 0.0f;
                    }
                }

                if (XSpeedValue > 0)
                {
                    XSpeedValue -= SpeedDecel;
                    if (XSpeedValue <= 0)
                    {
                        XSpeedValue = 0.0f;
                    }
                }

                if (XSpeedValue < 0)
                {
                    XSpeedValue += SpeedDecel;
                    if (XSpeedValue >= 0)
                    {
                        XSpeedValue = 0.0f;
                    }
                }

                transform.Translate(XSpeedValue * Time.deltaTime, YSpeedValue * Time.deltaTime, 0);
            }

            if (PlayerCoreOnOff)
            {
                // Once the burst is over and the core has not been touched, the item drifts left
                // at 200 units per second.
                if (FollowingDelay <= 0.0f)
                {
                    transform.Translate(-200.0f * Time.deltaTime, 0, 0);
                }
            }

            if (!PlayerCoreOnOff)
            {
                vector = transform.position;
                Xvector = vector.x;
                Yvector = vector.y;
                transform.position = vector;


                // With FollowingSpeed 0.2, the item covers 20 percent of its remaining distance to
                // the player each frame.
                transform.position = Vector3.Lerp(vector, Player_Vector_Point.Playervector, FollowingSpeed);
            }

            // The clamp works in viewport space: y is held in 0 to 1 and x at most 1, so the item
            // can leave only by the left edge.
            Vector3 MovingObjectViewPort = Camera.main.WorldToViewportPoint(transform.position);

            if (MovingObjectViewPort.y <= 0f)
            {
                MovingObjectViewPort.y = 0f;
            }

            if (MovingObjectViewPort.y >= 1f)
            {
                MovingObjectViewPort.y = 1f;
            }

            if (MovingObjectViewPort.x >= 1f)
            {
                MovingObjectViewPort.x = 1f;
            }

            transform.position = Camera.main.ViewportToWorldPoint(MovingObjectViewPort);
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("PlayerCore"))
        {
            // Zeroing FollowingDelay ends the burst phase at once, so only the pull toward the
            // player runs.
            FollowingDelay = 0.0f;
            PlayerCoreOnOff = false;
        }
        if (collision.CompareTag("False Wall") || collision.CompareTag("Player") || collision.CompareTag("Player(NoDamage)"))
        {
            // Start runs once per component, so the new launch velocity is rolled here before
            // deactivation, and the item starts a fresh burst when it is enabled again.
            YSpeedValue = Random.Range(YMinSpeed, YMaxSpeed);
            XSpeedValue = Random.Range(XMinSpeed, XMaxSpeed);
            FollowingDelay = 2.0f;
            PlayerCoreOnOff = true;
            gameObject.SetActive(false);
        }
    }
}
