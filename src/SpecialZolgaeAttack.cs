/*
 * Moves one of several special enemy kinds chosen by AppearStage, with speeds picked by the Icon3
 * difficulty flags. Start rolls random velocities for stages 31 and 8. Update then either
 * translates down the enemy's own axis, drifts diagonally, sweeps its facing around the player,
 * or, for stage 8, rises, slows, aims and dashes. Trigger hits with walls or bombs send a stage 8
 * enemy back into its rise with fresh speeds. Translate works in local space, so the current
 * rotation sets every direction of travel.
 */
using UnityEngine;

public class SpecialZolgaeAttack : MonoBehaviour
{
    public int AppearStage;

    public float StopDelay = 2;
    public float ChaseDelay = 0.2f;
    public int FireCount;
    public int FireCount2;

    public float XMoveSpeed;
    public float MinXMoveSpeed;
    public float MaxXMoveSpeed;

    public float YMoveSpeed;
    public float MinYMoveSpeed;
    public float MaxYMoveSpeed;

    public float RotateValue;

    public Vector3 ObjectVector;

    public float ObjectVectorX;

    public float ObjectVectorY;

    public float ObjectRotation;

    public float Only4RotateValue;
    public float MinRotateValue;
    public float MaxRotateValue;

    public Transform Only4RotatePoint;

    public bool RotateDirectionChange = true;

    void Start()
    {
        //ゾルゼル
        if (AppearStage == 31)
        {
            // A false flag selects that tier. Both Y bounds are negative, so the drift always
            // moves down along the local axis; for example, hard gives a Y speed between -300 and
            // -700.
            if (Icon3.Convert21 == false)
            {
                MinXMoveSpeed = -200;
                MaxXMoveSpeed = 200;

                MinYMoveSpeed = -200;
                MaxYMoveSpeed = -300;
            }
            if (Icon3.Convert22 == false)
            {
                MinXMoveSpeed = -250;
                MaxXMoveSpeed = 250;

                MinYMoveSpeed = -250;
                MaxYMoveSpeed = -500;
            }
            if (Icon3.Convert23 == false)
            {
                MinXMoveSpeed = -300;
                MaxXMoveSpeed = 300;

                MinYMoveSpeed = -300;
                MaxYMoveSpeed = -700;
            }

            XMoveSpeed = Random.Range(MinXMoveSpeed, MaxXMoveSpeed);
            YMoveSpeed = Random.Range(MinYMoveSpeed, MaxYMoveSpeed);
        }
        //モリエル
        if (AppearStage == 8)
        {
            // Positive Y speeds start stage 8 rising. Update then takes 5 off Y per frame until it
            // reaches 0, so a speed of 400 takes 80 frames.
            MinXMoveSpeed = -300;
            MaxXMoveSpeed = 300;

            MinYMoveSpeed = 200;
            MaxYMoveSpeed = 400;

            XMoveSpeed = Random.Range(MinXMoveSpeed, MaxXMoveSpeed);
            YMoveSpeed = Random.Range(MinYMoveSpeed, MaxYMoveSpeed);
        }
    }

    void Update()
    {
        if (Pause.Switch == false & Player_Life_State.Switch == false)
        {
            //ゾルガー
            if (AppearStage == 2)
            {
                // Translate runs before the speed is chosen, so the first frame moves by the
                // Inspector value and the difficulty speed applies from the next frame on. Stages
                // 32, 4 and 5 below follow the same order.
                transform.Translate(0, YMoveSpeed * Time.deltaTime, 0);

                if (Icon3.Convert21 == false)
                {
                    YMoveSpeed = -400;
                }

                if (Icon3.Convert22 == false)
                {
                    YMoveSpeed = -500;
                }

                if (Icon3.Convert23 == false)
                {
                    YMoveSpeed = -600;
                }
            }

            //ゾルゼル
            if (AppearStage == 31)
            {
                transform.Translate(XMoveSpeed * Time.deltaTime, YMoveSpeed * Time.deltaTime, 0);
            }

            //ゾバル
            if (AppearStage == 32)
            {
                transform.Translate(0, YMoveSpeed * Time.deltaTime, 0);

                if (Icon3.Convert21 == false)
                {
                    YMoveSpeed = -400;
                }

                if (Icon3.Convert22 == false)
                {
                    YMoveSpeed = -500;
                }

                if (Icon3.Convert23 == false)
                {
                    YMoveSpeed = -600;
                }
            }

            //ペル
            if (AppearStage == 4)
            {
                transform.Translate(0, YMoveSpeed * Time.deltaTime, 0);

                if (Icon3.Convert21 == false)
                {
                    YMoveSpeed = -450;
                }

                if (Icon3.Convert22 == false)
                {
                    YMoveSpeed = -600;
                }

                if (Icon3.Convert23 == false)
                {
                    YMoveSpeed = -750;
                }
            }

            //トルゲ
            if (AppearStage == 42)
            {
                // Reads the static angle last written by any Only4PlayerChaseRotate, so the facing
                // follows the player only while one of those runs. 270 matches that script's
                // default offset, and Only4RotateValue adds a sweep.
                transform.rotation = Quaternion.Euler(0, 0, Only4PlayerChaseRotate.ObjectRotation +
                    270f + Only4RotateValue);

                // Both direction checks run in the same frame, so at a turn the value steps
                // straight back. The rotation uses 28, the sweep reaches 30, then drops to 28
                // again, so the applied offset ranges from -28 to 28 in steps of 2 per frame.
                if (RotateDirectionChange == true)
                {
                    Only4RotateValue += 2f;

                    if (Only4RotateValue >= 30f)
                    {
                        RotateDirectionChange = false;
                    }
                }

                if (RotateDirectionChange == false)
                {
                    Only4RotateValue -= 2f;

                    if (Only4RotateValue <= -30f)
                    {
                        RotateDirectionChange = true;
                    }
                }
            }

            //モリエル
            if (AppearStage == 5)
            {
                transform.Translate(0, YMoveSpeed * Time.deltaTime, 0);

                if (Icon3.Convert21 == false)
                {
                    YMoveSpeed = -450;
                }

                if (Icon3.Convert22 == false)
                {
                    YMoveSpeed = -600;
                }

                if (Icon3.Convert23 == false)
                {
                    YMoveSpeed = -750;
                }
            }

            //モリエル
            if (AppearStage == 8)
            {
                // Rise phase: the enemy moves at the rolled speeds while Y loses 5 each frame, a
                // per-frame amount rather than a per-second one.
                if (YMoveSpeed > 0)
                {
                    transform.Translate(XMoveSpeed * Time.deltaTime, YMoveSpeed * Time.deltaTime, 0);

                    YMoveSpeed -= 5;
                }

                // Once Y is spent it is clamped to 0 and the dash begins. For ChaseDelay seconds
                // the enemy keeps turning to face the player, then it holds its last heading.
                if (YMoveSpeed <= 0)
                {
                    YMoveSpeed = 0;

                    if (ChaseDelay > 0)
                    {
                        ChaseDelay -= Time.deltaTime;

                        //自分の位置を取得
                        ObjectVector = transform.position;

                        ObjectVectorX = ObjectVector.x;
                        ObjectVectorY = ObjectVector.y;
                        transform.position = ObjectVector;

                        //目標から見た転回位置
                        ObjectRotation = Mathf.Atan2(ObjectVector.y - Player_Vector_Point.Playervector.y,
                            ObjectVector.x - Player_Vector_Point.Playervector.x) * Mathf.Rad2Deg;

                        //位置から対象の座標の角度だけ回転する(Z軸方向に対して)
                        transform.rotation = Quaternion.Euler(0, 0, ObjectRotation + 90);

                    }

                    // The dash runs along local up at 500 units per second, including while
                    // aiming. With the +90 offset, a player straight below gives atan2 90 and a
                    // rotation of 180, so local up points down at the player.
                    transform.Translate(0, 500 * Time.deltaTime, 0);
                }
            }
        }
    }
    //壁やボムに当たったら移動速度を再抽選する処理
    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("False Wall") || collision.CompareTag("Bomb Effect") || collision.CompareTag("Bomb Effect2"))
        {
            // Only stage 8 reacts. A new positive Y restarts the rise along the current facing,
            // and resetting ChaseDelay gives the enemy another 0.2 s of aiming.
            if (AppearStage == 8)
            {
                XMoveSpeed = Random.Range(MinXMoveSpeed, MaxXMoveSpeed);
                YMoveSpeed = Random.Range(MinYMoveSpeed, MaxYMoveSpeed);

                ChaseDelay = 0.2f;
            }
        }
    }
}
