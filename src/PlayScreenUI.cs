/*
 * Fades a UI image toward alpha 30 while a player collider overlaps this object's trigger, and
 * back toward 245 once it leaves, stepping 6 per frame. Fading halts while Pause.Switch or
 * Player_Life_State.Switch is true.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayScreenUI : MonoBehaviour
{
    public Image UIImage;
    public bool PlayerPositioning = true;

    public byte MinAlphaValue = 30;
    public byte MaxAlphaValue = 245;

    public byte AlphaValue;

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if(PlayerPositioning == false)
            {
                // The floor is forced to 30 every frame, replacing any Inspector value.
                MinAlphaValue = 30;

                // The color is written before the step, so the image always shows the previous
                // frame's value.
                UIImage.color = new Color32(255, 255, 255, AlphaValue);

                AlphaValue -= 6;

                if (AlphaValue <= MinAlphaValue)
                {
                    AlphaValue = MinAlphaValue;
                }
            }
            if(PlayerPositioning == true)
            {
                UIImage.color = new Color32(255, 255, 255, AlphaValue);

                AlphaValue += 6;

                if (AlphaValue >= MaxAlphaValue)
                {
                    AlphaValue = MaxAlphaValue;
                }
            }
        }
    }

    void OnTriggerStay2D(Collider2D collision)
    {
        // Untagged colliders count only while Player_Life_State.isHitTime is false.
        // "Player(NoDamage)" can set the flag back to true on exit, but never clears it.
        if (collision.CompareTag("Player") || (collision.CompareTag("Untagged") && Player_Life_State.isHitTime == false))
        {
            PlayerPositioning = false;
        }
    }

    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("Player") || collision.CompareTag("Player(NoDamage)") || (collision.CompareTag("Untagged") && Player_Life_State.isHitTime == false))
        {
            PlayerPositioning = true;
        }
    }
}
