/*
 * Makes a sprite blink by ramping its alpha by 3 each unpaused frame between 100 and 250,
 * reversing at each bound.
 */
using UnityEngine;

public class BirdIllusionAuraBlink : MonoBehaviour
{
    private SpriteRenderer render;
    public byte AlphaValue = 150;
    public bool Switch = true;
    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }
    void Update()
    {
        if (Pause.Switch || Player_Life_State.Switch)
        {
            return;
        }
        render.color = new Color32(255, 255, 255, AlphaValue);
        if(Switch == true)
        {
            AlphaValue += 3;
            if (AlphaValue >= 250)
            {
                AlphaValue = 250;
                Switch = false;
            }
        }
        // This runs in the same frame the block above flips Switch, so a clamped 250 becomes 247
        // before the color is next written.
        if(Switch == false)
        {
            AlphaValue -= 3;
            if (AlphaValue <= 100)
            {
                AlphaValue = 100;
                Switch = true;
            }
        }
    }
}
