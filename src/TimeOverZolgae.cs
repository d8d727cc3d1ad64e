/*
 * From FieldToBoss.FieldEndTime - 5 onward, fades this sprite by 2 alpha per unpaused frame until
 * it is nearly invisible.
 */
using UnityEngine;

public class TimeOverZolgae : MonoBehaviour
{
    private SpriteRenderer render;
    public byte AlphaValue = 255;
    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if (Pause.Switch || Player_Life_State.Switch || FieldToBoss.timer < FieldToBoss.FieldEndTime - 5)
        {
            return;
        }
        if(FieldToBoss.timer >= FieldToBoss.FieldEndTime - 5)
        {
            render.color = new Color32(255, 255, 255, AlphaValue);
            AlphaValue -= 2;
            // Odd steps down from 255 reach 3, which is set to 2. The next step, 2 - 2 = 0, is
            // reset to 2, so the byte never wraps around.
            if(AlphaValue <= 3)
            {
                AlphaValue = 2;
            }
        }
    }
}
