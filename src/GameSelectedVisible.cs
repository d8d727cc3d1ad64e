/*
 * Shows the chosen mode, difficulty, weapon and type as labels in one of three language sets.
 * Start hides all thirty objects. Then each frame, Update reads Icon4.BtnCount4 to pick the plain,
 * _J or _E set (for 1, 2 or 3) and activates every label in that set whose Icon3 flag is false.
 * Each flag pairs with the same item in all three sets, so Icon3.Convert22 controls Diffi2_Normal,
 * Diffi2_Normal_J and Diffi2_Normal_E.
 */
using UnityEngine;

public class GameSelectedVisible : MonoBehaviour
{
    //inspector variable
    public GameObject Mode1_Common;
    /// <summary>
    /// Every field here and below must be assigned in the Inspector, because Start dereferences all
    /// thirty; one left empty throws and stops Start before the rest are hidden.
    /// </summary>
    public GameObject Mode2_BR;
    public GameObject Diffi1_Easy;
    public GameObject Diffi2_Normal;
    public GameObject Diffi3_Hard;
    public GameObject Weapon1_Straight;
    public GameObject Weapon2_Wide;
    public GameObject Weapon3_Homing;
    public GameObject Type1_Count;
    public GameObject Type2_Gauge;

    /// <summary>
    /// Used only when Icon4.BtnCount4 is 2, the value for which FinalCount writes its Japanese
    /// labels.
    /// </summary>
    public GameObject Mode1_Common_J;
    public GameObject Mode2_BR_J;
    public GameObject Diffi1_Easy_J;
    public GameObject Diffi2_Normal_J;
    public GameObject Diffi3_Hard_J;
    public GameObject Weapon1_Straight_J;
    public GameObject Weapon2_Wide_J;
    public GameObject Weapon3_Homing_J;
    public GameObject Type1_Count_J;
    public GameObject Type2_Gauge_J;

    /// <summary>
    /// Used only when Icon4.BtnCount4 is 3, the value for which FinalCount writes its English
    /// labels.
    /// </summary>
    public GameObject Mode1_Common_E;
    public GameObject Mode2_BR_E;
    public GameObject Diffi1_Easy_E;
    public GameObject Diffi2_Normal_E;
    public GameObject Diffi3_Hard_E;
    public GameObject Weapon1_Straight_E;
    public GameObject Weapon2_Wide_E;
    public GameObject Weapon3_Homing_E;
    public GameObject Type1_Count_E;
    public GameObject Type2_Gauge_E;


    /// <summary>
    /// Hides every label so that only the ones Update turns on are seen; because Update never
    /// deactivates anything, this is the only reset.
    /// </summary>
    void Start()
    {
        Mode1_Common.gameObject.SetActive(false);
        Mode2_BR.gameObject.SetActive(false);
        Diffi1_Easy.gameObject.SetActive(false);
        Diffi2_Normal.gameObject.SetActive(false);
        Diffi3_Hard.gameObject.SetActive(false);
        Weapon1_Straight.gameObject.SetActive(false);
        Weapon2_Wide.gameObject.SetActive(false);
        Weapon3_Homing.gameObject.SetActive(false);
        Type1_Count.gameObject.SetActive(false);
        Type2_Gauge.gameObject.SetActive(false);

        Mode1_Common_J.gameObject.SetActive(false);
        Mode2_BR_J.gameObject.SetActive(false);
        Diffi1_Easy_J.gameObject.SetActive(false);
        Diffi2_Normal_J.gameObject.SetActive(false);
        Diffi3_Hard_J.gameObject.SetActive(false);
        Weapon1_Straight_J.gameObject.SetActive(false);
        Weapon2_Wide_J.gameObject.SetActive(false);
        Weapon3_Homing_J.gameObject.SetActive(false);
        Type1_Count_J.gameObject.SetActive(false);
        Type2_Gauge_J.gameObject.SetActive(false);

        Mode1_Common_E.gameObject.SetActive(false);
        Mode2_BR_E.gameObject.SetActive(false);
        Diffi1_Easy_E.gameObject.SetActive(false);
        Diffi2_Normal_E.gameObject.SetActive(false);
        Diffi3_Hard_E.gameObject.SetActive(false);
        Weapon1_Straight_E.gameObject.SetActive(false);
        Weapon2_Wide_E.gameObject.SetActive(false);
        Weapon3_Homing_E.gameObject.SetActive(false);
        Type1_Count_E.gameObject.SetActive(false);
        Type2_Gauge_E.gameObject.SetActive(false);
    }

    /// <summary>
    /// Only activates and never deactivates, so a label stays on once shown, even if its flag later
    /// turns true or Icon4.BtnCount4 changes. Switching BtnCount4 from 1 to 3, for example, leaves
    /// both the plain and the _E labels visible.
    /// </summary>
    void Update()
    {
        // Value 1 selects the plain set, which pairs with FinalCount's Korean labels; a value
        // other than 1, 2 or 3 shows nothing.
        if(Icon4.BtnCount4 == 1)
        {
            // The flags are checked independently, so if Convert11 and Convert12 are both false,
            // both mode labels appear; a true flag leaves its label as it was.
            if (Icon3.Convert11 == false)
            {
                Mode1_Common.gameObject.SetActive(true);
            }

            if (Icon3.Convert12 == false)
            {
                Mode2_BR.gameObject.SetActive(true);
            }

            if (Icon3.Convert21 == false)
            {
                Diffi1_Easy.gameObject.SetActive(true);
            }

            if (Icon3.Convert22 == false)
            {
                Diffi2_Normal.gameObject.SetActive(true);
            }

            if (Icon3.Convert23 == false)
            {
                Diffi3_Hard.gameObject.SetActive(true);
            }

            // Convert31 to Convert33 map to the three weapons, the same flags SelectWeapon uses to
            // pick one weapon image.
            if (Icon3.Convert31 == false)
            {
                Weapon1_Straight.gameObject.SetActive(true);
            }

            if (Icon3.Convert32 == false)
            {
                Weapon2_Wide.gameObject.SetActive(true);
            }

            if (Icon3.Convert33 == false)
            {
                Weapon3_Homing.gameObject.SetActive(true);
            }

            if (Icon3.Convert41 == false)
            {
                Type1_Count.gameObject.SetActive(true);
            }

            if (Icon3.Convert42 == false)
            {
                Type2_Gauge.gameObject.SetActive(true);
            }
        }

        // The same ten checks as above, in the same flag order, applied to the _J objects.
        if (Icon4.BtnCount4 == 2)
        {
            if (Icon3.Convert11 == false)
            {
                Mode1_Common_J.gameObject.SetActive(true);
            }

            if (Icon3.Convert12 == false)
            {
                Mode2_BR_J.gameObject.SetActive(true);
            }

            if (Icon3.Convert21 == false)
            {
                Diffi1_Easy_J.gameObject.SetActive(true);
            }

            if (Icon3.Convert22 == false)
            {
                Diffi2_Normal_J.gameObject.SetActive(true);
            }

            if (Icon3.Convert23 == false)
            {
                Diffi3_Hard_J.gameObject.SetActive(true);
            }

            if (Icon3.Convert31 == false)
            {
                Weapon1_Straight_J.gameObject.SetActive(true);
            }

            if (Icon3.Convert32 == false)
            {
                Weapon2_Wide_J.gameObject.SetActive(true);
            }

            if (Icon3.Convert33 == false)
            {
                Weapon3_Homing_J.gameObject.SetActive(true);
            }

            if (Icon3.Convert41 == false)
            {
                Type1_Count_J.gameObject.SetActive(true);
            }

            if (Icon3.Convert42 == false)
            {
                Type2_Gauge_J.gameObject.SetActive(true);
            }
        }

        // The same ten checks again for the _E objects; only one of the three blocks runs in a
        // frame, since BtnCount4 holds a single value.
        if (Icon4.BtnCount4 == 3)
        {
            if (Icon3.Convert11 == false)
            {
                Mode1_Common_E.gameObject.SetActive(true);
            }

            if (Icon3.Convert12 == false)
            {
                Mode2_BR_E.gameObject.SetActive(true);
            }

            if (Icon3.Convert21 == false)
            {
                Diffi1_Easy_E.gameObject.SetActive(true);
            }

            if (Icon3.Convert22 == false)
            {
                Diffi2_Normal_E.gameObject.SetActive(true);
            }

            if (Icon3.Convert23 == false)
            {
                Diffi3_Hard_E.gameObject.SetActive(true);
            }

            if (Icon3.Convert31 == false)
            {
                Weapon1_Straight_E.gameObject.SetActive(true);
            }

            if (Icon3.Convert32 == false)
            {
                Weapon2_Wide_E.gameObject.SetActive(true);
            }

            if (Icon3.Convert33 == false)
            {
                Weapon3_Homing_E.gameObject.SetActive(true);
            }

            if (Icon3.Convert41 == false)
            {
                Type1_Count_E.gameObject.SetActive(true);
            }

            if (Icon3.Convert42 == false)
            {
                Type2_Gauge_E.gameObject.SetActive(true);
            }
        }

    }
}
