/*
 * Spawns destruction effects around a defeated boss and then moves or removes the object that
 * carries them. Each unpaused frame it picks a random point offset from EnemyChasingPoint's enemy
 * position and bumps a frame counter. It then runs the same checks twice: against
 * BossesBody_Common when Icon3.Convert11 is false, and against BossesBody when Icon3.Convert12 is
 * false. With _8BossClearOnOff true, effects spawn for DestroyTime seconds after NowHP reaches
 * zero and the object is then parked far off screen. Otherwise Only8BossNumber picks a phase whose
 * HP, once at zero, starts the object sliding while effects spawn.
 */
using UnityEngine;

public class BossDestroyedEffect : MonoBehaviour
{
    public GameObject EffectObject;
    /// <summary>
    /// Spawn interval in frames: an effect appears on frames where EffectCount is a multiple of
    /// this value, so 10 gives one effect every tenth unpaused frame.
    /// </summary>
    public int EffectAddCount = 10;

    public float MinXPoint;
    public float MaxXPoint;
    public float XPoint;

    public float MinYPoint;
    public float MaxYPoint;
    public float YPoint;
    public Vector3 EffectPoint;

    public int EffectCount;

    public float DestroyTime = 5;

    /// <summary>
    /// Static, so one countdown is shared by every instance. Each instance counting it down in a
    /// frame shortens it further, and each instance's Start resets it to 10.
    /// </summary>
    public static float DestroyTime_OnlyStage8 = 10;
    public int Only8BossNumber;

    Vector3 vector;

    public float Xvector;
    public float Yvector;

    void Start()
    {
        DestroyTime = 5f;
        DestroyTime_OnlyStage8 = 10f;
    }

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            XPoint = EnemyChasingPoint.EnemyXVector + Random.Range(MinXPoint, MaxXPoint);
            YPoint = EnemyChasingPoint.EnemyYVector + Random.Range(MinYPoint, MaxYPoint);

            EffectPoint = new Vector3(XPoint, YPoint, 0);
            // Counts every unpaused frame whether the boss is dead or not, so the first spawn
            // after death falls on whichever frame next reaches a multiple of EffectAddCount.
            EffectCount += 1;

            vector = transform.position;
            Xvector = vector.x;
            Yvector = vector.y;

            transform.position = vector;

            // This block and the BossesBody block below are independent. If both Convert flags are
            // false, both run in one frame, so DestroyTime drops twice and effects can spawn
            // twice.
            if (Icon3.Convert11 == false)
            {
                if (BossesBody_Common._8BossClearOnOff == true)
                {
                    if (BossesBody_Common.NowHP <= 0)
                    {
                        // Example: at 60 frames per second with EffectAddCount 10, about six
                        // effects a second appear for the 5 seconds until DestroyTime reaches
                        // zero.
                        DestroyTime -= Time.deltaTime;
                        if (DestroyTime > 0 && EffectCount % EffectAddCount == 0)
                        {
                            Instantiate(EffectObject, EffectPoint, Quaternion.identity);
                        }
                        if (DestroyTime <= 0)
                        {
                            gameObject.transform.position = new Vector3(3000, 1000);
                        }
                    }
                }

                if (BossesBody_Common._8BossClearOnOff == false)
                {
                    if (Only8BossNumber == 1)
                    {
                        if (BossesBody_Common._1PhaseHP <= 0)
                        {
                            DestroyTime_OnlyStage8 -= Time.deltaTime;
                            if (DestroyTime_OnlyStage8 > 0)
                            {
                                transform.Translate(200 * Time.deltaTime, 0, 0);
                                if (EffectCount % EffectAddCount == 0)
                                {
                                    Instantiate(EffectObject, EffectPoint, Quaternion.identity);
                                }
                            }
                            if (DestroyTime_OnlyStage8 <= 0)
                            {
                                // Runs every frame once the countdown is spent; the object is
                                // removed about 4.05 seconds after the first such frame.
                                Destroy(gameObject, 4.05f);
                            }
                        }
                    }

                    if (Only8BossNumber == 2)
                    {
                        if (BossesBody_Common._2PhaseHP <= 0)
                        {
                            // Phase 2 has no countdown: while _2PhaseHP stays at zero or below,
                            // the object keeps moving down at 200 units per second and spawning
                            // effects.
                            transform.Translate(0, -200 * Time.deltaTime, 0);
                            if (EffectCount % EffectAddCount == 0)
                            {
                                Instantiate(EffectObject, EffectPoint, Quaternion.identity);
                            }
                        }
                    }
                }
            }

            if (Icon3.Convert12 == false)
            {
                if (BossesBody._8BossClearOnOff == true)
                {
                    if (BossesBody.NowHP <= 0)
                    {
                        DestroyTime -= Time.deltaTime;
                        if (DestroyTime > 0 && EffectCount % EffectAddCount == 0)
                        {
                            Instantiate(EffectObject, EffectPoint, Quaternion.identity);
                        }
                        if (DestroyTime <= 0)
                        {
                            gameObject.transform.position = new Vector3(3000, 1000);
                        }
                    }
                }

                if (BossesBody._8BossClearOnOff == false)
                {
                    if (Only8BossNumber == 1)
                    {
                        if (BossesBody._1PhaseHP <= 0)
                        {
                            DestroyTime_OnlyStage8 -= Time.deltaTime;
                            if (DestroyTime_OnlyStage8 > 0)
                            {
                                transform.Translate(200 * Time.deltaTime, 0, 0);
                                if (EffectCount % EffectAddCount == 0)
                                {
                                    Instantiate(EffectObject, EffectPoint, Quaternion.identity);
                                }
                            }
                            if (DestroyTime_OnlyStage8 <= 0)
                            {
                                Destroy(gameObject, 4.05f);
                            }
                        }
                    }

                    if (Only8BossNumber == 2)
                    {
                        if (BossesBody._2PhaseHP <= 0)
                        {
                            transform.Translate(0, -200 * Time.deltaTime, 0);
                            if (EffectCount % EffectAddCount == 0)
                            {
                                Instantiate(EffectObject, EffectPoint, Quaternion.identity);
                            }
                        }
                    }
                }
            }
        }
    }
}
