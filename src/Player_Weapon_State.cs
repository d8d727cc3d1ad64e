/*
 * Charges a power gauge over time and from pickups, and once it is full lets a release of the C
 * key fire the charged special attacks. Start adds three AudioSources and empties the gauge.
 * Update then runs one of two modes chosen by Icon3 flags. With Convert11 false, a release empties
 * the gauge and starts a short countdown shown by a ready effect, and the attacks spawn when the
 * countdown ends. With Convert12 false, the attacks spawn at once with a fire sound. The static
 * effect flags carry the countdown state between frames, and Icon3.Convert31 to Convert33 decide
 * which of the three attacks spawn.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player_Weapon_State : MonoBehaviour
{
    public Slider PowerGaugeValue;          // 슬라이더 UI의 Value값

    /// <summary>
    /// Spawned under the player, at its origin, when C is released in the first mode.
    /// </summary>
    public GameObject FireReadyEffect;      
    /// <summary>
    /// Spawned under the player when the countdown ends, together with the attacks.
    /// </summary>
    public GameObject FireCompleteEffect;

    /// <summary>
    /// False while the FireReadyTime countdown runs and set back to true when it reaches zero;
    /// static, so every instance shares it.
    /// </summary>
    public static bool FireReadyEffectOnOff = true;
    /// <summary>
    /// Set false for a single frame to trigger the completion effect and the attacks; that same
    /// frame sets it back to true.
    /// </summary>
    public static bool FireCompleteEffectOnOff = true;

    /// <summary>
    /// True while the gauge is full, so the ready sound plays only on the frame the gauge first
    /// reaches 100.
    /// </summary>
    public bool FireOnOff = false;
    
    /// <summary>
    /// The gauge-full and firing checks run only while this is true; Start sets it true.
    /// </summary>
    public static bool IsFirePossible;

    private AudioSource StateOnAudio;       // 발사가능 순서 [ 1 - 오디오 소스. ]
    public AudioClip StateOnSound;          // 발사가능 순서 [ 2 - 오디오 클립. ] [ 인스펙터 창에서 설정. ]

    private AudioSource ChargeFireAudio;
    public AudioClip ChargeFireSound;       // 공격. [ 인스펙터 창에서 설정. ]

    private AudioSource ChargeItemGetAudio;
    public AudioClip ChargeItemGetSound;    // 파워 게이지 회복 아이템 획득. [ 인스펙터 창에서 설정. ]

    public int StageNotice = 1;             // 1스테이지(boss2)에선 1. / 나머진 0.

    public GameObject ChargeAttack1_BladeCut;       // 공격1.
    public GameObject ChargeAttack2_SummonFirePoint;// 공격2.
    public GameObject ChargeAttack3_HomingBomb;     // 공격3.

    /// <summary>
    /// Seconds counted down between releasing C and the attacks spawning; it is put back to 1 after
    /// each volley.
    /// </summary>
    public float FireReadyTime = 1f;

    /// <summary>
    /// Per-second tick timer for gauge regeneration, shared by both modes.
    /// </summary>
    public float GaugeAutoRecoverDelay = 1f;

    /// <summary>
    /// Spawn point for the blade attack; Point2_3 serves both the second and the third attack.
    /// </summary>
    public Transform Point1;
    public Transform Point2_3;

    void Start()
    {
        // 오디오.
        StateOnAudio = gameObject.AddComponent<AudioSource>();      // AudioSource 컴포넌트를 런타임중 추가.
        StateOnAudio.clip = StateOnSound;                           // 인스펙터 창에서 설정한 클립을 StateOnAudio에 저장. [ Bullet->Player_Weapon_State->StateOnSound. ]
        StateOnAudio.loop = false;                                  // 오디오 반복/비활성화. [ true - 반복 / false - 비활성화. ]
        
        ChargeFireAudio = gameObject.AddComponent<AudioSource>();      
        ChargeFireAudio.clip = ChargeFireSound;
        ChargeFireAudio.loop = false;

        ChargeItemGetAudio = gameObject.AddComponent<AudioSource>();     
        ChargeItemGetAudio.clip = ChargeItemGetSound;
        ChargeItemGetAudio.loop = false;

        // Volumes are read only once here, so later changes to Icon4.EffectSoundRealVolume do not
        // reach these sources.
        StateOnAudio.volume = Icon4.EffectSoundRealVolume;
        ChargeFireAudio.volume = Icon4.EffectSoundRealVolume;
        ChargeItemGetAudio.volume = Icon4.EffectSoundRealVolume;

        // Every new instance starts able to fire, with an empty gauge.
        IsFirePossible = true;
        PowerGaugeValue.value = 0f;
    }

    // 이펙트 발생위치 * 일시정지 해제후의 Time.timeScale로 변경 x.
    void Update()
    {
        // All charging and firing stops while paused or while Player_Life_State.Switch is true.
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if (Icon3.Convert11 == false)
            {
                // In this mode the gauge charges only while ScaleControl.WaitinginNotBlink is true
                // or FieldToBoss.timer is still below FieldEndTime.
                if (ScaleControl.WaitinginNotBlink == true || FieldToBoss.timer < FieldToBoss.FieldEndTime)
                {
                    GaugeAutoRecoverDelay -= Time.deltaTime;
                    // The gauge rises in steps once per second, not every frame; for example, from
                    // 40, three ticks of +20 reach 100.
                    if (GaugeAutoRecoverDelay <= 0f)
                    {
                        if (StageNotice == 0) // 게이지 충전량에 차이를 두기 위함.
                        {
                            PowerGaugeValue.value += 20f;   // 보스없는 스테이지에서는 5초만에 충전.
                        }

                        if (StageNotice == 1)
                        {
                            PowerGaugeValue.value += 2f;    // 보스전에서는 50초만에 충전.
                        }

                        GaugeAutoRecoverDelay = 1f;
                    }
                    
                    if (IsFirePossible == true) // 발사가능쪽~
                    {
                        // The ready sound plays only on the first frame at 100, because FireOnOff
                        // is still false then; later frames just hold the value at 100.
                        if (PowerGaugeValue.value >= 100)
                        {
                            if (FireOnOff == false)
                            {                       
                                StateOnAudio.Play();                // 오디오 재생. [ 인스펙터 창에서 설정한 클립을 StateOnAudio에 저장한 값을 StateOnAudio.Play()로 재생함. ]
                            }
                            PowerGaugeValue.value = 100f;   // 충전율 Max 제한.

                            FireOnOff = true;
                        }

                        // GetKeyUp triggers on release, so holding C does nothing until it is let
                        // go. Emptying the gauge here makes the check below clear FireOnOff in the
                        // same frame.
                        if (FireOnOff == true && Input.GetKeyUp(KeyCode.C))
                        {
                            PowerGaugeValue.value = 0f;

                            // Setting the parent keeps the world position, so the localPosition
                            // reset that follows is what places the effect on the player's origin.
                            GameObject ReadyEffect = Instantiate(FireReadyEffect, this.transform.localPosition, Quaternion.identity);
                            ReadyEffect.transform.parent = this.transform;
                            ReadyEffect.transform.localPosition = new Vector3(0, 0, 0);
                            FireReadyEffectOnOff = false;
                        }

                        if (PowerGaugeValue.value < 100f)
                        {
                            FireOnOff = false;
                        }
                    }
                    // 3초 충전.
                    if (FireReadyEffectOnOff == false)
                    {
                        // Counts down only while a shot is pending; with FireReadyTime at 1 and 60
                        // frames per second, this takes about 60 frames.
                        FireReadyTime -= Time.deltaTime;
                    }

                    // When the countdown ends, the pending flag is cleared and the one-frame
                    // completion trigger is armed; the block below consumes it in the same frame.
                    if (FireReadyTime <= 0f)
                    {
                        FireReadyTime = 0f;
                        FireCompleteEffectOnOff = false;
                        FireReadyEffectOnOff = true;
                    }
                    // 3초 충전 완료.
                    if (FireCompleteEffectOnOff == false)
                    {
                        // Restores the countdown for the next shot. Without this, FireReadyTime
                        // would stay at 0 and the check above would trigger a volley every frame.
                        FireReadyTime = 1f;

                        GameObject CompleteEffect = Instantiate(FireCompleteEffect, this.transform.localPosition, Quaternion.identity);
                        CompleteEffect.transform.parent = this.transform;
                        CompleteEffect.transform.localPosition = new Vector3(0, 0, 0);

                        // Each attack spawns only when its own Icon3 flag is false, so any
                        // combination of the three can fire in one volley.
                        if (Icon3.Convert31 == false)
                        {
                            Instantiate(ChargeAttack1_BladeCut, Point1.position, Point1.rotation);
                        }

                        if(Icon3.Convert32 == false)
                        {
                            Instantiate(ChargeAttack2_SummonFirePoint, Point2_3.position, Point2_3.rotation);
                        }

                        if(Icon3.Convert33 == false)
                        {
                            Instantiate(ChargeAttack3_HomingBomb, Point2_3.position, Point2_3.rotation);
                        }

                        FireCompleteEffectOnOff = true;
                    }
                }
            }

            // Second mode. It charges only while Waiting.WaitinginNotBlink is true, adds 2 per
            // tick, and has no countdown between release and attack.
            if (Icon3.Convert12 == false)
            {
                if(Waiting.WaitinginNotBlink == true)
                {
                    GaugeAutoRecoverDelay -= Time.deltaTime;
                    if (GaugeAutoRecoverDelay <= 0f)
                    {
                        PowerGaugeValue.value += 2f;        // 충전방식 변경. 50초만에 충전 완료.
                        GaugeAutoRecoverDelay = 1f;
                    }


                    if (IsFirePossible == true) // 발사가능쪽~
                    {
                        if (PowerGaugeValue.value >= 100)
                        {
                            if (FireOnOff == false)
                            {
                                StateOnAudio.Play();                // 오디오 재생. [ 인스펙터 창에서 설정한 클립을 StateOnAudio에 저장한 값을 StateOnAudio.Play()로 재생함. ]
                            }
                            PowerGaugeValue.value = 100f;   // 충전율 Max 제한.

                            FireOnOff = true;
                        }

                        // Here a release fires at once: it plays ChargeFireAudio and spawns the
                        // attacks, with no ready or complete effect sequence.
                        if (FireOnOff == true && Input.GetKeyUp(KeyCode.C))
                        {
                            PowerGaugeValue.value = 0f;
                            
                            ChargeFireAudio.Play();

                            if (Icon3.Convert31 == false)
                            {
                                Instantiate(ChargeAttack1_BladeCut, Point1.position, Point1.rotation);
                            }

                            if(Icon3.Convert32 == false)
                            {
                                Instantiate(ChargeAttack2_SummonFirePoint, Point2_3.position, Point2_3.rotation);
                            }

                            if(Icon3.Convert33 == false)
                            {
                                Instantiate(ChargeAttack3_HomingBomb, Point2_3.position, Point2_3.rotation);
                            }
                        }

                        if (PowerGaugeValue.value < 100)
                        {
                            FireOnOff = false;
                        }
                    }
                }                
            }
        }
    }

    /// <summary>
    /// Picking up a BigPower object deactivates it rather than destroying it, plays the pickup
    /// sound and adds 12 to the gauge. The Slider keeps the value within its own range, and a later
    /// Update in an active mode caps it at 100 and marks it full.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "BigPower")
        {
            col.gameObject.SetActive(false);

            ChargeItemGetAudio.Play();

            PowerGaugeValue.value += 12f;                 // 아이템 획득시 게이지 충전량.
        }
    }
}
