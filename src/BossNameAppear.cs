/*
 * Animates a boss nickname sprite and a boss name sprite. After FirstDelayTime, each one shrinks
 * in while its alpha rises, holds, then fades and grows back out before its object is switched
 * off. The name follows the nickname by AppearDelay seconds. The fade steps are fixed per frame,
 * so their speed depends on the frame rate, while the delays and holds are in seconds.
 */
using UnityEngine;

public class BossNameAppear : MonoBehaviour
{
    public float ScaleValue_Nick = 200;
    public byte AlphaValue_Nick = 1;

    public float ScaleValue = 250;
    public byte AlphaValue = 1;

    public float FirstDelayTime = 7.0f;

    public float AppearDelay = 1.0f;
    public float AppearTime_Nick = 3.0f;
    public float AppearTime = 3.0f;

    public bool NickNameOnOff = true;
    public bool NameOnOff = true;

    public SpriteRenderer BossNickName;
    public SpriteRenderer BossName;
    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {            
        FirstDelayTime -= Time.deltaTime;
        // Colour and scale are applied before this frame's steps, so each change shows on the next
        // frame.
        BossNickName.color = new Color32(255, 255, 255, AlphaValue_Nick);
        BossName.color = new Color32(255, 255, 255, AlphaValue);

        BossNickName.transform.localScale = new Vector3(ScaleValue_Nick, ScaleValue_Nick, 0);
        BossName.transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);

        if (FirstDelayTime <= 0)
        {
            if (NickNameOnOff)
            {

                // From 1, alpha reaches 251 after 50 frames of +5, which ends the fade-in at the
                // 250 check below. In the same 50 frames the scale drops from 200 to 150.
                AlphaValue_Nick += 5;
                ScaleValue_Nick -= 1;
            }
            if (AlphaValue_Nick >= 250)
            {
                NickNameOnOff = false;
            }
            if (!NickNameOnOff)
            {
                // The hold only counts down after the fade-in ends. The fade-out then reverses the
                // steps, taking alpha from 251 back to 1 over 50 frames.
                AppearTime_Nick -= Time.deltaTime;
                if (AppearTime_Nick <= 0)
                {
                    AlphaValue_Nick -= 5;
                    ScaleValue_Nick += 1;
                    if (AlphaValue_Nick <= 1)
                    {
                        BossNickName.gameObject.SetActive(false);

                    }
                }
            }

            // AppearDelay starts counting only once FirstDelayTime has run out, so with the
            // defaults the name begins 8 seconds in.
            AppearDelay -= Time.deltaTime;
            if (AppearDelay <= 0)
            {
                AppearDelay = 0;
                if (NameOnOff)
                {
                    AlphaValue += 5;
                    ScaleValue -= 1;
                }
                if (AlphaValue >= 250)
                {
                    NameOnOff = false;
                }

                if (!NameOnOff)
                {

                    AppearTime -= Time.deltaTime;
                    if (AppearTime <= 0)
                    {
                        AlphaValue -= 5;
                        ScaleValue += 1;
                        if (AlphaValue <= 1)
                        {
                            BossName.gameObject.SetActive(false);
                        }
                    }
                }
            }
        }
        }
    }
}
