/*
 * From FieldToBoss.BossScreenChangeTime on, redraws the sprite with the set RGB and an alpha that
 * drops by 2 on each unpaused frame, then destroys the object.
 */
using UnityEngine;

public class FieldObjectDeleteTiming : MonoBehaviour
{
    SpriteRenderer render;

    public byte RedValue;
    public byte GreenValue;
    public byte BlueValue;
    public byte AlphaValue = 255;

    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {

            
            if (FieldToBoss.timer >= FieldToBoss.BossScreenChangeTime)
            {
                
                render.color = new Color32(RedValue, GreenValue, BlueValue, AlphaValue);
                AlphaValue -= 2;

                // Starting from the default 255, the last alpha drawn is 5; the value reaches 3
                // after 126 frames, and the object is then destroyed.
                if (AlphaValue <= 3)
                {
                    AlphaValue = 2;
                    Destroy(gameObject);
                }

            }

        }

    }

}
