/*
 * Fades a sprite in and out three times, then destroys it. When SoundPoint is 1 it spawns
 * CautionSound at each faded-out point, and the sound flag is rearmed at every peak.
 */
using UnityEngine;

public class BossAppearWordColor : MonoBehaviour
{
    private SpriteRenderer render;
    public byte AlphaValue = 1;
    public int BlinkCount = 0;
    public bool Blink;
    public bool CautionSoundOnOff = true;
    public int SoundPoint = 1;
    public GameObject CautionSound;
    void Start()
    {
        render = GetComponent<SpriteRenderer>();
        AlphaValue = 1;
        Blink = true;
    }

    void Update()
    {
        if (Pause.Switch || Player_Life_State.Switch)
        {
            return;
        }
        render.color = new Color32(255, 255, 255, AlphaValue);
        // Starting from 1, rising by 5 reaches 251 (at least 247) and flips to falling. Falling by
        // 5 from 251 reaches 6, which counts one blink and flips back.
        if (Blink == false)
        {
            AlphaValue -= 5;
            if (AlphaValue <= 6)
            {
                Blink = true;
                BlinkCount = BlinkCount + 1;
                if (SoundPoint == 1 && CautionSoundOnOff == true)
                {
                    Instantiate(CautionSound, transform.position, Quaternion.identity);
                    CautionSoundOnOff = false;
                }
            }
        }
        if (Blink == true)
        {
            AlphaValue += 5;
            if (AlphaValue >= 247)
            {
                Blink = false;
                if (SoundPoint == 1)
                {
                    CautionSoundOnOff = true;
                }
            }
        }
        // This is checked after the dip that sets BlinkCount to 3, so the object is destroyed in
        // that same frame.
        if (BlinkCount >= 3 && Blink == true)
        {
            Destroy(gameObject);
        }
    }
}
