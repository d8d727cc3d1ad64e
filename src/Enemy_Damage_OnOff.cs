/*
 * Fades the sprite in by 3 alpha per frame. Below 240 the object stays untagged and the shared
 * DamageOnOff stays true. At 240 the alpha is clamped, the Enemy tag is set and DamageOnOff is
 * cleared; starting from 1, this takes 80 frames.
 */
using UnityEngine;

public class Enemy_Damage_OnOff : MonoBehaviour
{
    public static bool DamageOnOff = true;
    public byte AlphaValue = 1;
    private SpriteRenderer render;

    private void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        render.color = new Color32(255, 255, 255, AlphaValue);
        AlphaValue += 3;
        if (AlphaValue < 240)
        {
            DamageOnOff = true;
            this.gameObject.tag = "Untagged";
        }
        if (AlphaValue >= 240)
        {
            AlphaValue = 240;
            DamageOnOff = false;
            this.gameObject.tag = "Enemy";
        }
    }
}
