/*
 * The boss rush's bonus time. timer starts each stage at LimitTime and counts down while the
 * fight runs (from Waiting's start signal until the boss's HP is gone), stopping at 0, which
 * means no bonus. When the boss falls, timerResult keeps the time left for the clear score.
 * Outside the boss rush it does not count, so it never reads as "no bonus" there.
 * PlayerPositioning is false while the player overlaps the timer panel, which BossTimerOnOff then
 * fades. The time is shown on the Text of this object, if it has one.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossTimer : MonoBehaviour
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
        if (Pause.Switch == false && Player_Life_State.Switch == false && Icon3.Convert12 == false)
        {
            if (BossesBody.NowHP > 0)
            {
                //ボス戦中のみ減る
                if (Waiting.WaitinginNotBlink)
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
