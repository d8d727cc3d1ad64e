/*
 * Cycles a sprite's colour one channel at a time: red, then green, then blue, then alpha, then
 * back to red. Each channel rises by its step to 255 and then falls by the same step until it is
 * 100 or below.
 */
using UnityEngine;

public class Color_Change : MonoBehaviour
{
    private SpriteRenderer render;
    /// <summary>
    /// Selects the active channel: 1 is R, 2 is G, 3 is B and 4 is A. Switch true means that
    /// channel is rising.
    /// </summary>
    public int SwitchCount = 1;
    public bool Switch = true;
    /// <summary>
    /// Each _Value field holds the current channel level, and the matching _Value2 field is its
    /// per-frame step. A step of 0 leaves that channel short of 255 forever, which stalls the whole
    /// cycle.
    /// </summary>
    public byte R_Value;
    public byte R_Value2;
    public byte G_Value;
    public byte G_Value2;
    public byte B_Value;
    public byte B_Value2;
    public byte A_Value = 100;
    public byte A_Value2;
    // Start is called before the first frame update
    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // The colour is applied before stepping, so the sprite shows the values left at the end of
        // the previous frame.
        render.color = new Color32(R_Value, G_Value, B_Value, A_Value);

        if(SwitchCount == 1)
        {
            if (Switch == true)
            {
                // Math.Min caps the sum at 255 before the byte cast, so rising never wraps. The
                // falling block below runs in the same frame once 255 is reached, so 255 itself is
                // never displayed: with step 10, 250 becomes 255 and then 245.
                R_Value = (byte)System.Math.Min(255, R_Value + R_Value2);

                if (R_Value >= 255)
                {
                    Switch = false;
                }
            }

            if (Switch == false)
            {
                // Falling uses plain byte subtraction, which wraps if the step exceeds the value.
                // For example, 150 minus 160 gives 246, which is above 100, so the fall continues.
                R_Value -= R_Value2;

                if (R_Value <= 100)
                {
                    // Because the G block is tested after this one, green starts rising in this
                    // same frame.
                    SwitchCount = 2;
                    Switch = true;
                }
            }
        }

        if (SwitchCount == 2)
        {
            if (Switch == true)
            {
                G_Value = (byte)System.Math.Min(255, G_Value + G_Value2);

                if (G_Value >= 255)
                {
                    Switch = false;
                }
            }

            if (Switch == false)
            {
                G_Value -= G_Value2;

                if (G_Value <= 100)
                {
                    SwitchCount = 3;
                    Switch = true;
                }
            }
        }

        if (SwitchCount == 3)
        {

            if (Switch == true)
            {
                B_Value = (byte)System.Math.Min(255, B_Value + B_Value2);

                if (B_Value >= 255)
                {
                    Switch = false;
                }
            }

            if (Switch == false)
            {
                B_Value -= B_Value2;

                if (B_Value <= 100)
                {
                    SwitchCount = 4;
                    Switch = true;
                }
            }
        }

        if (SwitchCount == 4)
        {
            if (Switch == true)
            {
                A_Value = (byte)System.Math.Min(255, A_Value + A_Value2);

                if (A_Value >= 255)
                {
                    Switch = false;
                }
            }

            if (Switch == false)
            {
                A_Value -= A_Value2;

                if (A_Value <= 100)
                {
                    // Red is tested above this block, so after the hand-off red does not resume
                    // until the next frame.
                    SwitchCount = 1;
                    Switch = true;
                }
            }
        }
    }
}
