/*
 * Slides the field and its strip layers left before a boss fight to give a parallax scroll. This
 * runs only while unpaused, with the player state switch off, and while some boss from 1 to 6 is
 * in its main attack state without being cleared. Timing comes from the shared FieldToBoss.timer.
 * Layers scroll from 0 until five seconds before FieldEndTime. After that, this object and the
 * boss stage are snapped once to fixed positions.
 */
using UnityEngine;
using UnityEngine.UI;

public class BottomObjectScale : MonoBehaviour
{

    public static bool PlayerMoveSealOnOff = true;

    public bool FieldTeleport = true;
    /// <summary>
    /// Base leftward speed of Field in world units per second; each strip moves at a fraction of
    /// it.
    /// </summary>
    public float XSpeedValue;
    public float HorizonalSpeed = 70.0f;
    public float YSpeedValue;
    public int Stage = 0;
    public GameObject Field;
    public GameObject Strip1;
    public GameObject Strip2;
    public GameObject Strip3;
    public GameObject Strip4;
    public GameObject Strip5;
    public GameObject Strip6;
    public GameObject BossStage;
    public bool BossStagePointFixOnOff = true;
    public GameObject FadeInOut;
    public GameObject TanDeleterSummon;
    public bool FadeOnOff;
    public static float MapYMoveSpeed = 0;

    public static bool MoveOnOff;

    //　更新
    void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                // Each clause pairs one boss's not-cleared flag with its main-attack flag. &&
                // binds tighter than ||, so any single matching pair opens the block.
                if (BossesBody_Common._1BossClearOnOff == false && BossesAttack_Common._1BossMainAttackState == true ||
                    BossesBody_Common._2BossClearOnOff == false && BossesAttack_Common._2BossMainAttackState == true ||
                    BossesBody_Common._3BossClearOnOff == false && BossesAttack_Common._3BossMainAttackState == true ||
                    BossesBody_Common._4BossClearOnOff == false && BossesAttack_Common._4BossMainAttackState == true ||
                    BossesBody_Common._5BossClearOnOff == false && BossesAttack_Common._5BossMainAttackState == true ||
                    BossesBody_Common._6BossClearOnOff == false && BossesAttack_Common._6BossMainAttackState == true)
                {
                        // This is the scroll window. For example, with FieldEndTime 120 the layers
                        // move while timer is between 0 and 115 inclusive.
                        if (FieldToBoss.timer >= 0.0f && FieldToBoss.timer <= FieldToBoss.FieldEndTime - 5)
                        {
                            // Stage picks how many strips move and their speed factors, with Field
                            // at the full rate. For example, XSpeedValue 100 in stage 1 moves
                            // Strip1 at 90, Strip2 at 20 and Strip3 at 10 units per second.
                            if (Stage == 1)
                            {
                                Field.transform.Translate(-XSpeedValue * Time.deltaTime, 0f, 0f);
                                Strip1.transform.Translate(-XSpeedValue * Time.deltaTime * 0.9f, 0f, 0f);
                                Strip2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.2f, 0f, 0f);
                                Strip3.transform.Translate(-XSpeedValue * Time.deltaTime * 0.1f, 0f, 0f);
                            }

                            if (Stage == 2)
                            {
                                Field.transform.Translate(-XSpeedValue * Time.deltaTime, 0f, 0f);
                                Strip1.transform.Translate(-XSpeedValue * Time.deltaTime * 0.9f, 0f, 0f);
                                Strip2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.8f, 0f, 0f);
                                Strip3.transform.Translate(-XSpeedValue * Time.deltaTime * 0.6f, 0f, 0f);
                                Strip4.transform.Translate(-XSpeedValue * Time.deltaTime * 0.2f, 0f, 0f);
                                Strip5.transform.Translate(-XSpeedValue * Time.deltaTime * 0.1f, 0f, 0f);
                            }

                            // Stage 3 moves six strips, and Strip3 uses 0.9, the same factor as
                            // Strip1.
                            if (Stage == 3)
                            {
                                Field.transform.Translate(-XSpeedValue * Time.deltaTime, 0f, 0f);
                                Strip1.transform.Translate(-XSpeedValue * Time.deltaTime * 0.9f, 0f, 0f);
                                Strip2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.8f, 0f, 0f);
                                Strip3.transform.Translate(-XSpeedValue * Time.deltaTime * 0.9f, 0f, 0f);
                                Strip4.transform.Translate(-XSpeedValue * Time.deltaTime * 0.6f, 0f, 0f);
                                Strip5.transform.Translate(-XSpeedValue * Time.deltaTime * 0.2f, 0f, 0f);
                                Strip6.transform.Translate(-XSpeedValue * Time.deltaTime * 0.1f, 0f, 0f);
                            }

                        }

                        // This runs once. The flag is cleared after the move, so later frames past
                        // FieldEndTime minus 5 do not reposition anything.
                        if (FieldToBoss.timer > FieldToBoss.FieldEndTime - 5 && BossStagePointFixOnOff == true)
                        {
                            // Places this object at (0, 3000) and the boss stage at (800, 450),
                            // both with z 0.
                            gameObject.transform.position = new Vector3(0.0f, 3000f);
                            BossStage.gameObject.transform.position = new Vector3(800f, 450f);
                            BossStagePointFixOnOff = false;
                        }

                        // Translating by zero leaves the position unchanged, so nothing moves here
                        // after FieldEndTime.
                        if (FieldToBoss.timer >= FieldToBoss.FieldEndTime)
                        {
                            transform.Translate(0f, 0f, 0f);
                        }
                    
                }
            }
        }
    }
}
