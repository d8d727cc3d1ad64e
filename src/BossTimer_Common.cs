/*
 * The story boss's bonus time. timer starts each stage at LimitTime and counts down while the
 * fight runs (from ScaleControl's start signal until the boss's HP is gone), stopping at 0, which
 * means no bonus. When the boss falls, timerResult keeps the time left for the clear score.
 * Outside the story it does not count, so it never reads as "no bonus" there. PlayerPositioning
 * is false while the player overlaps the timer panel, which BossTimerOnOff then fades. The time
 * is shown on the Text of this object, if it has one.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossTimer_Common : MonoBehaviour
{
    public static float timer = 60f;
    public static float timerResult;
    public static bool PlayerPositioning = true;

    public float LimitTime = 60f;

    private Text _text;

    void Start()
    {
        _text = GetComponent<Text>();

        timer = LimitTime;
        timerResult = 0f;
        PlayerPositioning = true;
    }

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false && Icon3.Convert11 == false)
        {
            if (BossesBody_Common.NowHP > 0)
            {
                //ボス戦中のみ減る
                if (ScaleControl.WaitinginNotBlink && FieldToBoss.timer >= FieldToBoss.FieldEndTime)
                {
                    timer -= Time.deltaTime;
                    if (timer <= 0f)
                    {
                        timer = 0f;
                    }
                }
            }
            else
            {
                timerResult = timer;
            }
        }

        if (_text != null)
        {
            _text.text = string.Format("{0:F2}", timer);
        }
    }

    void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("Player") || collision.CompareTag("Player(NoDamage)") && Player_Life_State.isHitTime == false)
        {
            PlayerPositioning = false;
        }
    }

    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("Player") || collision.CompareTag("Player(NoDamage)"))
        {
            PlayerPositioning = true;
        }
    }
}
