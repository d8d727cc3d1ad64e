/*
 * Drives four rows of option images (mode, difficulty, weapon, life type) on every frame from
 * static flags in Icon3 and the index Icon4.BtnCount4. A byte alpha pulses up and down between 100
 * and 250. When every flag of a row is true, that pulsing alpha is applied to the row's unselected
 * image. Otherwise each option whose flag is false is drawn fully opaque in cyan, and the row's
 * unselected images are hidden. BtnCount4 chooses which of three image variants (KOR, JPN or the
 * unsuffixed one) is visible, and the other two get alpha 0.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Update is the only logic here, and it writes every Image field below. Each field must be
/// assigned, for example in the Inspector, or Update throws when it reaches that field. A throw
/// also leaves the later rows un-updated for that frame.
/// </summary>
public class Icon3_SelectState : MonoBehaviour
{

    //icon 1
    public Image Mode_Common_KOR;
    public Image Mode_BR_KOR;
    public Image Mode_Common_JPN;
    public Image Mode_BR_JPN;
    public Image Mode_Common;
    public Image Mode_BR;
    public Image Mode_UnSelect_KOR;
    public Image Mode_UnSelect_JPN;
    public Image Mode_UnSelect;

    //icon 2
    public Image Difficulty_Easy_KOR;
    public Image Difficulty_Normal_KOR;
    public Image Difficulty_Hard_KOR;
    public Image Difficulty_Easy_JPN;
    public Image Difficulty_Normal_JPN;
    public Image Difficulty_Hard_JPN;
    public Image Difficulty_Easy;
    public Image Difficulty_Normal;
    public Image Difficulty_Hard;
    public Image Difficulty_UnSelect_KOR;
    public Image Difficulty_UnSelect_JPN;
    public Image Difficulty_UnSelect;

    //icon 3
    public Image Weapon1_KOR;
    public Image Weapon2_KOR;
    public Image Weapon3_KOR;
    public Image Weapon1_JPN;
    public Image Weapon2_JPN;
    public Image Weapon3_JPN;
    public Image Weapon1;
    public Image Weapon2;
    public Image Weapon3;
    public Image Weapon_UnSelect_KOR;
    public Image Weapon_UnSelect_JPN;
    public Image Weapon_UnSelect;

    //icon 4
    public Image LifeType_Count_KOR;
    public Image LifeType_Gauge_KOR;
    public Image LifeType_Count_JPN;
    public Image LifeType_Gauge_JPN;
    public Image LifeType_Count;
    public Image LifeType_Gauge;
    public Image LifeType_UnSelect_KOR;
    public Image LifeType_UnSelect_JPN;
    public Image LifeType_UnSelect;

    //Value
    public byte AlphaValue = 255;
    /// <summary>
    /// This is the pulse direction: true adds 3 per frame and false subtracts 3. The step is not
    /// scaled by Time.deltaTime, so the pulse speed follows the frame rate.
    /// </summary>
    public bool Switch = true;

    /// <summary>
    /// Each frame first advances the pulse and then updates the rows in order. Within a row, the
    /// block that handles all flags being true runs before the per-option blocks.
    /// </summary>
    void Update()
    {
        // The value only rises while below 252, so at most 251 + 3 = 254 and the byte never wraps.
        // Starting from 100 it goes 100, 103, …, 250, then 253.
        if (Switch && AlphaValue < 252)
        { AlphaValue += 3; }
        // This check runs in the same frame as the rise above. So the 253 just reached flips the
        // direction, and the decrease below brings it back to 250 before any image uses it. That
        // makes 250 the highest alpha ever drawn.
        if (AlphaValue >= 252)
        { Switch = false; }

        // While falling, the value goes 250, 247, …, 103, 100. From the initial 255 it instead
        // falls through multiples of 3 down to 99.
        if (!Switch)
        {
            AlphaValue -= 3;
            // The clamp pulls 99 up to 100 and flips the direction, so the next frame rises from
            // 100 again. The lowest drawn alpha is 100.
            if (AlphaValue <= 100)
            {
                AlphaValue = 100;
                Switch = true;
            }
        }


        // When both mode flags are true, only the current variant of the unselected mode image is
        // shown, pulsing with AlphaValue. Every mode option image is hidden.
        if (Icon3.Convert11 && Icon3.Convert12)
        {
            // BtnCount4 values 1, 2 and 3 select the KOR, JPN and unsuffixed variant. For any
            // other value, none of these three lines runs, so the unselected images keep their
            // previous colors. The hiding lines below still run.
            if (Icon4.BtnCount4 == 1) { Mode_UnSelect_KOR.color = new Color32(255, 255, 255, AlphaValue); Mode_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Mode_UnSelect.color = new Color32(255, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Mode_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Mode_UnSelect_JPN.color = new Color32(255, 255, 255, AlphaValue); Mode_UnSelect.color = new Color32(255, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Mode_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Mode_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Mode_UnSelect.color = new Color32(255, 255, 255, AlphaValue); }


            // The option images become transparent but keep their cyan RGB, so a later frame only
            // needs to raise alpha to show one. With one of the values 1 to 3, this frame still
            // writes the RGB again.
            Mode_Common_KOR.color = new Color32(0, 255, 255, 0); Mode_Common_JPN.color = new Color32(0, 255, 255, 0); Mode_Common.color = new Color32(0, 255, 255, 0);
            Mode_BR_KOR.color = new Color32(0, 255, 255, 0); Mode_BR_JPN.color = new Color32(0, 255, 255, 0); Mode_BR.color = new Color32(0, 255, 255, 0);
        }



        // When Convert11 is false, the Common option's current variant is shown at full alpha 255
        // with no pulse, and its other two variants are hidden.
        if (!Icon3.Convert11)
        {
            if (Icon4.BtnCount4 == 1) { Mode_Common_KOR.color = new Color32(0, 255, 255, 255); Mode_Common_JPN.color = new Color32(0, 255, 255, 0); Mode_Common.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Mode_Common_KOR.color = new Color32(0, 255, 255, 0); Mode_Common_JPN.color = new Color32(0, 255, 255, 255); Mode_Common.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Mode_Common_KOR.color = new Color32(0, 255, 255, 0); Mode_Common_JPN.color = new Color32(0, 255, 255, 0); Mode_Common.color = new Color32(0, 255, 255, 255); }

            // Any false mode flag hides all unselected mode images, so the pulse from the first
            // block is visible only while both flags are true. An option whose flag is true is not
            // written by its per-option block, so it keeps the color an earlier frame gave it.
            Mode_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Mode_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Mode_UnSelect.color = new Color32(255, 255, 255, 0);

        }

        // BR follows the same pattern with Convert12. If both mode flags are false, Common and BR
        // are both opaque at once.
        if (!Icon3.Convert12)
        {
            if (Icon4.BtnCount4 == 1) { Mode_BR_KOR.color = new Color32(0, 255, 255, 255); Mode_BR_JPN.color = new Color32(0, 255, 255, 0); Mode_BR.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Mode_BR_KOR.color = new Color32(0, 255, 255, 0); Mode_BR_JPN.color = new Color32(0, 255, 255, 255); Mode_BR.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Mode_BR_KOR.color = new Color32(0, 255, 255, 0); Mode_BR_JPN.color = new Color32(0, 255, 255, 0); Mode_BR.color = new Color32(0, 255, 255, 255); }

            Mode_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Mode_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Mode_UnSelect.color = new Color32(255, 255, 255, 0);

        }

        // The difficulty row repeats the mode pattern with three flags. When all three are true,
        // the unselected image pulses and Easy, Normal and Hard are hidden.
        if (Icon3.Convert21 && Icon3.Convert22 && Icon3.Convert23)
        {
            if (Icon4.BtnCount4 == 1) { Difficulty_UnSelect_KOR.color = new Color32(255, 255, 255, AlphaValue); Difficulty_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect.color = new Color32(255, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Difficulty_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect_JPN.color = new Color32(255, 255, 255, AlphaValue); Difficulty_UnSelect.color = new Color32(255, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Difficulty_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect.color = new Color32(255, 255, 255, AlphaValue); }


            // All nine option variants get alpha 0 here, whatever the value of BtnCount4.
            Difficulty_Easy_KOR.color = new Color32(0, 255, 255, 0); Difficulty_Easy_JPN.color = new Color32(0, 255, 255, 0); Difficulty_Easy.color = new Color32(0, 255, 255, 0);
            Difficulty_Normal_KOR.color = new Color32(0, 255, 255, 0); Difficulty_Normal_JPN.color = new Color32(0, 255, 255, 0); Difficulty_Normal.color = new Color32(0, 255, 255, 0);
            Difficulty_Hard_KOR.color = new Color32(0, 255, 255, 0); Difficulty_Hard_JPN.color = new Color32(0, 255, 255, 0); Difficulty_Hard.color = new Color32(0, 255, 255, 0);
        }
        // When Convert21 is false, Easy is shown and the unselected images are hidden. For
        // example, with BtnCount4 at 2, Difficulty_Easy_JPN gets alpha 255 and the KOR and
        // unsuffixed Easy images get 0.
        if (!Icon3.Convert21)
        {
            if (Icon4.BtnCount4 == 1) { Difficulty_Easy_KOR.color = new Color32(0, 255, 255, 255); Difficulty_Easy_JPN.color = new Color32(0, 255, 255, 0); Difficulty_Easy.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Difficulty_Easy_KOR.color = new Color32(0, 255, 255, 0); Difficulty_Easy_JPN.color = new Color32(0, 255, 255, 255); Difficulty_Easy.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Difficulty_Easy_KOR.color = new Color32(0, 255, 255, 0); Difficulty_Easy_JPN.color = new Color32(0, 255, 255, 0); Difficulty_Easy.color = new Color32(0, 255, 255, 255); }

            Difficulty_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect.color = new Color32(255, 255, 255, 0);

        }

        // Normal follows the same pattern with Convert22. Its block writes only Normal and the
        // unselected images, so Easy and Hard keep whatever their own blocks or earlier frames
        // set.
        if (!Icon3.Convert22)
        {
            if (Icon4.BtnCount4 == 1) { Difficulty_Normal_KOR.color = new Color32(0, 255, 255, 255); Difficulty_Normal_JPN.color = new Color32(0, 255, 255, 0); Difficulty_Normal.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Difficulty_Normal_KOR.color = new Color32(0, 255, 255, 0); Difficulty_Normal_JPN.color = new Color32(0, 255, 255, 255); Difficulty_Normal.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Difficulty_Normal_KOR.color = new Color32(0, 255, 255, 0); Difficulty_Normal_JPN.color = new Color32(0, 255, 255, 0); Difficulty_Normal.color = new Color32(0, 255, 255, 255); }

            Difficulty_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect.color = new Color32(255, 255, 255, 0);

        }

        // Hard follows the same pattern with Convert23. With several difficulty flags false,
        // several options are opaque together.
        if (!Icon3.Convert23)
        {
            if (Icon4.BtnCount4 == 1) { Difficulty_Hard_KOR.color = new Color32(0, 255, 255, 255); Difficulty_Hard_JPN.color = new Color32(0, 255, 255, 0); Difficulty_Hard.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Difficulty_Hard_KOR.color = new Color32(0, 255, 255, 0); Difficulty_Hard_JPN.color = new Color32(0, 255, 255, 255); Difficulty_Hard.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Difficulty_Hard_KOR.color = new Color32(0, 255, 255, 0); Difficulty_Hard_JPN.color = new Color32(0, 255, 255, 0); Difficulty_Hard.color = new Color32(0, 255, 255, 255); }

            Difficulty_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Difficulty_UnSelect.color = new Color32(255, 255, 255, 0);

        }
        // The weapon row uses the same pattern, with Convert31 to Convert33 and the images Weapon1
        // to Weapon3.
        if (Icon3.Convert31 && Icon3.Convert32 && Icon3.Convert33)
        {
            if (Icon4.BtnCount4 == 1) { Weapon_UnSelect_KOR.color = new Color32(255, 255, 255, AlphaValue); Weapon_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Weapon_UnSelect.color = new Color32(255, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Weapon_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Weapon_UnSelect_JPN.color = new Color32(255, 255, 255, AlphaValue); Weapon_UnSelect.color = new Color32(255, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Weapon_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Weapon_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Weapon_UnSelect.color = new Color32(255, 255, 255, AlphaValue); }


            Weapon1_KOR.color = new Color32(0, 255, 255, 0); Weapon1_JPN.color = new Color32(0, 255, 255, 0); Weapon1.color = new Color32(0, 255, 255, 0);
            Weapon2_KOR.color = new Color32(0, 255, 255, 0); Weapon2_JPN.color = new Color32(0, 255, 255, 0); Weapon2.color = new Color32(0, 255, 255, 0);
            Weapon3_KOR.color = new Color32(0, 255, 255, 0); Weapon3_JPN.color = new Color32(0, 255, 255, 0); Weapon3.color = new Color32(0, 255, 255, 0);
        }
        // When Convert31 is false, Weapon1's current variant is opaque and the three unselected
        // weapon images are hidden.
        if (!Icon3.Convert31)
        {
            if (Icon4.BtnCount4 == 1) { Weapon1_KOR.color = new Color32(0, 255, 255, 255); Weapon1_JPN.color = new Color32(0, 255, 255, 0); Weapon1.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Weapon1_KOR.color = new Color32(0, 255, 255, 0); Weapon1_JPN.color = new Color32(0, 255, 255, 255); Weapon1.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Weapon1_KOR.color = new Color32(0, 255, 255, 0); Weapon1_JPN.color = new Color32(0, 255, 255, 0); Weapon1.color = new Color32(0, 255, 255, 255); }

            Weapon_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Weapon_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Weapon_UnSelect.color = new Color32(255, 255, 255, 0);

        }

        // Weapon2 follows the same pattern with Convert32.
        if (!Icon3.Convert32)
        {
            if (Icon4.BtnCount4 == 1) { Weapon2_KOR.color = new Color32(0, 255, 255, 255); Weapon2_JPN.color = new Color32(0, 255, 255, 0); Weapon2.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Weapon2_KOR.color = new Color32(0, 255, 255, 0); Weapon2_JPN.color = new Color32(0, 255, 255, 255); Weapon2.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Weapon2_KOR.color = new Color32(0, 255, 255, 0); Weapon2_JPN.color = new Color32(0, 255, 255, 0); Weapon2.color = new Color32(0, 255, 255, 255); }

            Weapon_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Weapon_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Weapon_UnSelect.color = new Color32(255, 255, 255, 0);

        }

        // Weapon3 follows the same pattern with Convert33.
        if (!Icon3.Convert33)
        {
            if (Icon4.BtnCount4 == 1) { Weapon3_KOR.color = new Color32(0, 255, 255, 255); Weapon3_JPN.color = new Color32(0, 255, 255, 0); Weapon3.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { Weapon3_KOR.color = new Color32(0, 255, 255, 0); Weapon3_JPN.color = new Color32(0, 255, 255, 255); Weapon3.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { Weapon3_KOR.color = new Color32(0, 255, 255, 0); Weapon3_JPN.color = new Color32(0, 255, 255, 0); Weapon3.color = new Color32(0, 255, 255, 255); }

            Weapon_UnSelect_KOR.color = new Color32(255, 255, 255, 0); Weapon_UnSelect_JPN.color = new Color32(255, 255, 255, 0); Weapon_UnSelect.color = new Color32(255, 255, 255, 0);

        }

        // The life-type row has two options and follows the same pattern as the mode row.
        if (Icon3.Convert41 && Icon3.Convert42)
        {
            if (Icon4.BtnCount4 == 1) { LifeType_UnSelect_KOR.color = new Color32(255, 255, 255, AlphaValue); LifeType_UnSelect_JPN.color = new Color32(255, 255, 255, 0); LifeType_UnSelect.color = new Color32(255, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { LifeType_UnSelect_KOR.color = new Color32(255, 255, 255, 0); LifeType_UnSelect_JPN.color = new Color32(255, 255, 255, AlphaValue); LifeType_UnSelect.color = new Color32(255, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { LifeType_UnSelect_KOR.color = new Color32(255, 255, 255, 0); LifeType_UnSelect_JPN.color = new Color32(255, 255, 255, 0); LifeType_UnSelect.color = new Color32(255, 255, 255, AlphaValue); }


            LifeType_Count_KOR.color = new Color32(0, 255, 255, 0); LifeType_Count_JPN.color = new Color32(0, 255, 255, 0); LifeType_Count.color = new Color32(0, 255, 255, 0);
            LifeType_Gauge_KOR.color = new Color32(0, 255, 255, 0); LifeType_Gauge_JPN.color = new Color32(0, 255, 255, 0); LifeType_Gauge.color = new Color32(0, 255, 255, 0);
        }

        // When Convert41 is false, the current Count variant is opaque and the unselected
        // life-type images are hidden.
        if (!Icon3.Convert41)
        {
            if (Icon4.BtnCount4 == 1) { LifeType_Count_KOR.color = new Color32(0, 255, 255, 255); LifeType_Count_JPN.color = new Color32(0, 255, 255, 0); LifeType_Count.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { LifeType_Count_KOR.color = new Color32(0, 255, 255, 0); LifeType_Count_JPN.color = new Color32(0, 255, 255, 255); LifeType_Count.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { LifeType_Count_KOR.color = new Color32(0, 255, 255, 0); LifeType_Count_JPN.color = new Color32(0, 255, 255, 0); LifeType_Count.color = new Color32(0, 255, 255, 255); }

            LifeType_UnSelect_KOR.color = new Color32(255, 255, 255, 0); LifeType_UnSelect_JPN.color = new Color32(255, 255, 255, 0); LifeType_UnSelect.color = new Color32(255, 255, 255, 0);

        }

        // Gauge follows the same pattern with Convert42. For example, with BtnCount4 at 3 and both
        // life-type flags false, LifeType_Count and LifeType_Gauge are both opaque cyan, and their
        // KOR and JPN variants are transparent.
        if (!Icon3.Convert42)
        {
            if (Icon4.BtnCount4 == 1) { LifeType_Gauge_KOR.color = new Color32(0, 255, 255, 255); LifeType_Gauge_JPN.color = new Color32(0, 255, 255, 0); LifeType_Gauge.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 2) { LifeType_Gauge_KOR.color = new Color32(0, 255, 255, 0); LifeType_Gauge_JPN.color = new Color32(0, 255, 255, 255); LifeType_Gauge.color = new Color32(0, 255, 255, 0); }
            if (Icon4.BtnCount4 == 3) { LifeType_Gauge_KOR.color = new Color32(0, 255, 255, 0); LifeType_Gauge_JPN.color = new Color32(0, 255, 255, 0); LifeType_Gauge.color = new Color32(0, 255, 255, 255); }

            LifeType_UnSelect_KOR.color = new Color32(255, 255, 255, 0); LifeType_UnSelect_JPN.color = new Color32(255, 255, 255, 0); LifeType_UnSelect.color = new Color32(255, 255, 255, 0);

        }


    }
}
