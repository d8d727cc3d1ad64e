/*
 * Shows the bomb count as "n / 5" on the attached Text and pulses its alpha once the count reaches
 * 5. Update reads Player_Bomb_State.Bomb or Player_Bomb_State2.Bomb, depending on which of
 * Icon3.Convert31 and Convert32 is false, under either the Convert11 or the Convert12 branch. It
 * then advances a blink cycle held in AlphaValue, which the full-count colour uses on the next
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class BombManager : MonoBehaviour
{
    private Text BombValue;

    private bool Blink;
    /// <summary>
    /// Alpha for the full-count colour; it is public, so its starting value comes from the
    /// Inspector.
    /// </summary>
    public byte AlphaValue;

    void Awake()
    {
        Blink = true;
        BombValue = GetComponent<Text>();
    }

    void Update()
    {
        if (Icon3.Convert11 == false)
        {
            if (Icon3.Convert31 == false)
            {
                // Below 5 the text is solid blue; at 5 or more it turns cyan with the pulsing
                // alpha.
                if (Player_Bomb_State.Bomb < 5)
                {
                    BombValue.color = new Color32(0, 150, 255, 255);   
                    BombValue.text = Player_Bomb_State.Bomb.ToString() + " / 5";
                }

                if (Player_Bomb_State.Bomb >= 5)
                {
                    BombValue.color = new Color32(0, 255, 255, AlphaValue);   
                    BombValue.text = Player_Bomb_State.Bomb.ToString() + " / 5";
                }
            }

            // Checked after the first counter, so if both flags are false, the Player_Bomb_State2
            // value is the one that ends up displayed.
            if (Icon3.Convert32 == false)
            {
                if (Player_Bomb_State2.Bomb < 5)
                {
                    BombValue.color = new Color32(0, 150, 255, 255);   
                    BombValue.text = Player_Bomb_State2.Bomb.ToString() + " / 5";
                }

                if (Player_Bomb_State2.Bomb >= 5)
                {
                    BombValue.color = new Color32(0, 255, 255, AlphaValue);   
                    BombValue.text = Player_Bomb_State2.Bomb.ToString() + " / 5";
                }
            }
        }
        
        if (Icon3.Convert12 == false)
        {
            if (Icon3.Convert31 == false)
            {
                if (Player_Bomb_State.Bomb < 5)
                {
                    BombValue.color = new Color32(0, 150, 255, 255);   
                    BombValue.text = Player_Bomb_State.Bomb.ToString() + " / 5";
                }

                if (Player_Bomb_State.Bomb >= 5)
                {
                    BombValue.color = new Color32(0, 255, 255, AlphaValue);   
                    BombValue.text = Player_Bomb_State.Bomb.ToString() + " / 5";
                }
            }

            if (Icon3.Convert32 == false)
            {
                if (Player_Bomb_State2.Bomb < 5)
                {
                    BombValue.color = new Color32(0, 150, 255, 255);   
                    BombValue.text = Player_Bomb_State2.Bomb.ToString() + " / 5";
                }

                if (Player_Bomb_State2.Bomb >= 5)
                {
                    BombValue.color = new Color32(0, 255, 255, AlphaValue);   
                    BombValue.text = Player_Bomb_State2.Bomb.ToString() + " / 5";
                }
            }
        }
        
        // From 150 the alpha climbs by 4 per frame. The frame it reaches 250 also turns it around
        // and subtracts 4, giving 246. It then falls to 150, is clamped there and climbs again, so
        // the visible range is 150 to 246.
        if (Blink == true)
        {
            AlphaValue += 4;
        }

        if (AlphaValue >= 250)
        {
            Blink = false;
        }

        if (Blink == false)
        {
            AlphaValue -= 4;

            if (AlphaValue <= 150)
            {
                AlphaValue = 150;
                Blink = true;
            }
        }
    }
}
