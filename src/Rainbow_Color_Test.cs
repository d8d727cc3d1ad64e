/*
 * Cycles a sprite's color through seven phases held in SwitchCount, stepping byte channels by 4
 * per frame. In order: red up with blue down; green up to 130; green down with blue up; red and
 * blue down with green up; green down with blue up; blue down to 130; then red to 130 with blue
 * up, before returning to phase 1. The phase checks are sequential ifs, so the frame that switches
 * phase also runs the next phase's step.
 */
using UnityEngine;

public class Rainbow_Color_Test : MonoBehaviour
{
    SpriteRenderer render;

    public int SwitchCount = 1;
    public bool Switch = true;

    public byte R_Value;
    public byte G_Value;
    public byte B_Value;

    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        // The color is applied before the step, so it shows the previous frame's channel values.
        render.color = new Color32(R_Value, G_Value, B_Value, 255);

        if(SwitchCount == 1)
        {
            R_Value += 4;
            B_Value -= 4;

            // Snaps a small remainder to 0; for example, 5 - 4 leaves 1, which becomes 0.
            if(B_Value <= 1)
            {
                B_Value = 0;
            }

            if(R_Value >= 250)
            {
                SwitchCount = 2;
            }
        }

        if (SwitchCount == 2)
        {
            G_Value += 4;

            if(R_Value >= 250 && G_Value >= 130)
            {
                G_Value = 130;

                SwitchCount = 3;
            }
        }

        if(SwitchCount == 3)
        {
            // Math.Max clamps the int result before the byte cast, so green 2 gives 0 instead of
            // wrapping to 254.
            G_Value = (byte)System.Math.Max(G_Value - 4, 0);
            B_Value += 4;

            if(G_Value <= 1)
            {
                G_Value = 0;
            }

            if(R_Value >= 250 && B_Value >= 250)
            {
                SwitchCount = 4;
            }
        }

        if (SwitchCount == 4)
        {
            R_Value -= 4;
            G_Value += 4;
            B_Value -= 4;

            if (R_Value <= 1)
            {
                R_Value = 0;
            }
            
            if (B_Value <= 1)
            {
                B_Value = 0;
            }

            if (G_Value >= 250)
            {
                SwitchCount = 5;
            }
        }

        if (SwitchCount == 5)
        {
            G_Value -= 4;
            B_Value += 4;

            if (G_Value <= 1)
            {
                G_Value = 0;
            }

            if (B_Value >= 250)
            {
                SwitchCount = 6;
            }
        }

        if(SwitchCount == 6)
        {
            B_Value -= 4;

            if (B_Value <= 130)
            {
                SwitchCount = 7;
            }
        }

        if (SwitchCount == 7)
        {
            R_Value += 4;
            // Math.Min likewise caps blue, so 253 + 4 gives 255 instead of wrapping to 1.
            B_Value = (byte)System.Math.Min(B_Value + 4, 255);

            if (R_Value >= 130)
            {
                R_Value = 130;

                if (B_Value >= 250)
                {
                    SwitchCount = 1;
                }
            }
        }
    }
}
