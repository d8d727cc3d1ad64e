/*
 * Pulses a white sprite's alpha by 5 on each unpaused frame, with Switch choosing whether the
 * alpha rises or falls.
 */
using UnityEngine;

public class LightningOnOff : MonoBehaviour
{
    SpriteRenderer render;

    public byte AlphaValue = 255;
    public bool Switch = true;

    // Start is called before the first frame update
    void Start()
    {
        render = GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if (Switch == true && AlphaValue < 150)
            {
                AlphaValue += 5;
            }

            // From the default 255 the alpha first falls to 6 and then cycles from 6 to 146 and
            // back. On the rising frame 146 becomes 151, flips Switch, and returns to 146 in the
            // same frame.
            if (AlphaValue >= 150)
            {
                Switch = false;
            }

            if (Switch == false)
            {
                AlphaValue -= 5;
                if (AlphaValue <= 6)
                {
                    AlphaValue = 6;
                    Switch = true;
                }
            }

            render.color = new Color32(255, 255, 255, AlphaValue);

        }

    }

}
