/*
 * Picks a letter rank from the final score, then shows its image and spawns its effect once, two
 * seconds after Start. When Icon3.Convert11 is false the Player_Score_State_* scores are graded,
 * and when Convert12 is false the *_BR scores are; either way the score read is the one for the
 * difficulty whose Convert21, Convert22 or Convert23 flag is false. Every frame the score bands
 * are tested from SSS down to F and the static RankNumber is set from 1 to 9. After the delay, the
 * first band to match activates its Image, instantiates its prefab at RankEffectPoint and clears
 * RankAppearOnOff, so nothing is shown again.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankTextImage : MonoBehaviour
{

    /// <summary>
    /// Nine rank images from best (SSS) to worst (F), all hidden by Start; at most one is activated
    /// afterwards, by the first display branch to run.
    /// </summary>
    public Image SSS;
    public Image SS;
    public Image S;
    public Image A;
    public Image B;
    public Image C;
    public Image D;
    public Image E;
    public Image F;
    /// <summary>
    /// Static and shared: 1 means SSS, through to 9 for F. It is rewritten on every frame in which
    /// any band matches, even before the delay ends, and keeps its last value when none do.
    /// </summary>
    public static int RankNumber;
    /// <summary>
    /// Seconds to wait before the rank may appear; Start resets it to 2, overriding any Inspector
    /// value.
    /// </summary>
    public float RankAppearDelay = 2f;
    /// <summary>
    /// True until a rank is shown; it is the single switch that limits the display and effect to
    /// one per component lifetime.
    /// </summary>
    public bool RankAppearOnOff = true;

    //inspector variable
    public Transform RankEffectPoint;
    /// <summary>
    /// Prefabs spawned at RankEffectPoint's position and rotation, one per rank, in the same order
    /// as the Image fields above.
    /// </summary>
    public GameObject RankAppear_SSS;
    public GameObject RankAppear_SS;
    public GameObject RankAppear_S;
    public GameObject RankAppear_A;
    public GameObject RankAppear_B;
    public GameObject RankAppear_C;
    public GameObject RankAppear_D;
    public GameObject RankAppear_E;
    public GameObject RankAppear_F;



    /// <summary>
    /// Hides all nine images so nothing is visible before a rank is chosen; an unassigned Image
    /// field throws here.
    /// </summary>
    void Start()
    {
        SSS.gameObject.SetActive(false);
        SS.gameObject.SetActive(false);
        S.gameObject.SetActive(false);
        A.gameObject.SetActive(false);
        B.gameObject.SetActive(false);
        C.gameObject.SetActive(false);
        D.gameObject.SetActive(false);
        E.gameObject.SetActive(false);
        F.gameObject.SetActive(false);

        // Reassigned here, so the two-second wait holds whatever the Inspector stored.
        RankAppearDelay = 2f;
        RankAppearOnOff = true;
}

    void Update()
    {
        // Counts down by scaled frame time and keeps going below zero; only the comparison with 0
        // matters. With Time.timeScale at 0 it never reaches 0, and no rank appears.
        RankAppearDelay -= Time.deltaTime;

        // Grades the non-BR scores. If Convert11 and Convert12 are both false, this block runs
        // first and so wins the display, while the BR block below runs later and leaves its own
        // RankNumber.
        if (Icon3.Convert11 == false)
        {
            // Set when SSS, SS or S matched, so the open-ended A test below does not also claim
            // those scores.
            bool higherRank = false;
            // SSS is tested only while _8thStageClear_ResultOnly is false. Otherwise a score above
            // 50,000,000 skips SSS, misses the SS and S bands, and falls through to A; with the
            // flag true, a score of 55,000,000 gives RankNumber 4.
            if (AfterClearSceneMove._8thStageClear_ResultOnly == false)
            {
                // Each band ORs the three difficulties, so when more than one difficulty flag is
                // false, any of their scores can place the player in that band.
                if (Icon3.Convert21 == false && Player_Score_State_Easy.Score2 > 50000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal.Score2 > 50000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard.Score2 > 50000000
               )
                {
                    // The display happens only once the delay has run out and no rank has been
                    // shown yet; before that, only RankNumber is updated.
                    if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                    {
                        SSS.gameObject.SetActive(true);
                        Instantiate(RankAppear_SSS, RankEffectPoint.position, RankEffectPoint.rotation);
                        // Cleared right after the display, so neither later frames nor later
                        // matching bands in this same frame can show a second image or spawn a
                        // second effect.
                        RankAppearOnOff = false;

                    }

                    RankNumber = 1;
                    higherRank = true;
                }
            }

            // SS and S can be reached only while _7thStageClear_ResultOnly is false; with it true,
            // a score of 45,000,000 leaves higherRank false and is graded A.
            if(AfterClearSceneMove._7thStageClear_ResultOnly == false)
            {
                // Bands have an exclusive lower bound and an inclusive upper bound: exactly
                // 40,000,000 misses SS and lands in S, which covers (30,000,000, 40,000,000].
                if (Icon3.Convert21 == false && Player_Score_State_Easy.Score2 > 40000000 && Player_Score_State_Easy.Score2 <= 50000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal.Score2 > 40000000 && Player_Score_State_Normal.Score2 <= 50000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard.Score2 > 40000000 && Player_Score_State_Hard.Score2 <= 50000000
                    )
                {
                    if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                    {
                        SS.gameObject.SetActive(true);
                        Instantiate(RankAppear_SS, RankEffectPoint.position, RankEffectPoint.rotation);
                        RankAppearOnOff = false;

                    }
                    RankNumber = 2;
                    higherRank = true;
                }

                if (Icon3.Convert21 == false && Player_Score_State_Easy.Score2 > 30000000 && Player_Score_State_Easy.Score2 <= 40000000 ||
                Icon3.Convert22 == false && Player_Score_State_Normal.Score2 > 30000000 && Player_Score_State_Normal.Score2 <= 40000000 ||
                Icon3.Convert23 == false && Player_Score_State_Hard.Score2 > 30000000 && Player_Score_State_Hard.Score2 <= 40000000
                    )
                {
                    if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                    {
                        S.gameObject.SetActive(true);
                        Instantiate(RankAppear_S, RankEffectPoint.position, RankEffectPoint.rotation);
                        RankAppearOnOff = false;

                    }
                    RankNumber = 3;
                    higherRank = true;
                }
            }

            // A has no upper bound, so it also catches scores over 30,000,000 whose higher band
            // was gated off, and the higherRank check stops it overriding SSS, SS or S. For
            // example, 35,000,000 with both gates open sets RankNumber 3 and higherRank, so this
            // test is skipped.
            if (higherRank == false && (Icon3.Convert21 == false && Player_Score_State_Easy.Score2 > 20000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal.Score2 > 20000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard.Score2 > 20000000
               ))
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    A.gameObject.SetActive(true);
                    Instantiate(RankAppear_A, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 4;
            }

            // The bands below A need no gate because they do not overlap. B is (15,000,000,
            // 20,000,000], so exactly 20,000,000 is graded B, not A.
            if (Icon3.Convert21 == false && Player_Score_State_Easy.Score2 > 15000000 && Player_Score_State_Easy.Score2 <= 20000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal.Score2 > 15000000 && Player_Score_State_Normal.Score2 <= 20000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard.Score2 > 15000000 && Player_Score_State_Hard.Score2 <= 20000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    B.gameObject.SetActive(true);
                    Instantiate(RankAppear_B, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 5;
            }

            // C, D and E follow the same pattern, with bounds of 10,000,000 to 15,000,000,
            // 5,000,000 to 10,000,000 and 3,000,000 to 5,000,000.
            if (Icon3.Convert21 == false && Player_Score_State_Easy.Score2 > 10000000 && Player_Score_State_Easy.Score2 <= 15000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal.Score2 > 10000000 && Player_Score_State_Normal.Score2 <= 15000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard.Score2 > 10000000 && Player_Score_State_Hard.Score2 <= 15000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    C.gameObject.SetActive(true);
                    Instantiate(RankAppear_C, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 6;
            }

            if (Icon3.Convert21 == false && Player_Score_State_Easy.Score2 > 5000000 && Player_Score_State_Easy.Score2 <= 10000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal.Score2 > 5000000 && Player_Score_State_Normal.Score2 <= 10000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard.Score2 > 5000000 && Player_Score_State_Hard.Score2 <= 10000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    D.gameObject.SetActive(true);
                    Instantiate(RankAppear_D, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 7;
            }

            if (Icon3.Convert21 == false && Player_Score_State_Easy.Score2 > 3000000 && Player_Score_State_Easy.Score2 <= 5000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal.Score2 > 3000000 && Player_Score_State_Normal.Score2 <= 5000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard.Score2 > 3000000 && Player_Score_State_Hard.Score2 <= 5000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    E.gameObject.SetActive(true);
                    Instantiate(RankAppear_E, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 8;
            }

            // F takes every score of 3,000,000 or less, zero and negatives included. If none of
            // Convert21 to Convert23 is false, no band matches and RankNumber keeps its old value.
            if (Icon3.Convert21 == false && Player_Score_State_Easy.Score2 <= 3000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal.Score2 <= 3000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard.Score2 <= 3000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    F.gameObject.SetActive(true);
                    Instantiate(RankAppear_F, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 9;
            }

        }

        // The same grading for the *_BR scores, with identical bands and gates. When both mode
        // flags are false it runs after the block above, so its RankNumber is the one left at the
        // end of the frame.
        if (Icon3.Convert12 == false)
        {
            // A fresh flag, so a higher rank found in the non-BR block does not suppress A here.
            bool higherRank = false;
            if (AfterClearSceneMove._8thStageClear_ResultOnly == false)
            {
                if (Icon3.Convert21 == false && Player_Score_State_Easy_BR.Score2 > 50000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal_BR.Score2 > 50000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard_BR.Score2 > 50000000
               )
                {
                    if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                    {
                        SSS.gameObject.SetActive(true);
                        Instantiate(RankAppear_SSS, RankEffectPoint.position, RankEffectPoint.rotation);
                        RankAppearOnOff = false;

                    }

                    RankNumber = 1;
                    higherRank = true;
                }
            }

            if (AfterClearSceneMove._7thStageClear_ResultOnly == false)
            {
                if (Icon3.Convert21 == false && Player_Score_State_Easy_BR.Score2 > 40000000 && Player_Score_State_Easy_BR.Score2 <= 50000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal_BR.Score2 > 40000000 && Player_Score_State_Normal_BR.Score2 <= 50000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard_BR.Score2 > 40000000 && Player_Score_State_Hard_BR.Score2 <= 50000000
                    )
                {
                    if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                    {
                        SS.gameObject.SetActive(true);
                        Instantiate(RankAppear_SS, RankEffectPoint.position, RankEffectPoint.rotation);
                        RankAppearOnOff = false;

                    }
                    RankNumber = 2;
                    higherRank = true;
                }

                if (Icon3.Convert21 == false && Player_Score_State_Easy_BR.Score2 > 30000000 && Player_Score_State_Easy_BR.Score2 <= 40000000 ||
                Icon3.Convert22 == false && Player_Score_State_Normal_BR.Score2 > 30000000 && Player_Score_State_Normal_BR.Score2 <= 40000000 ||
                Icon3.Convert23 == false && Player_Score_State_Hard_BR.Score2 > 30000000 && Player_Score_State_Hard_BR.Score2 <= 40000000
                    )
                {
                    if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                    {
                        S.gameObject.SetActive(true);
                        Instantiate(RankAppear_S, RankEffectPoint.position, RankEffectPoint.rotation);
                        RankAppearOnOff = false;

                    }
                    RankNumber = 3;
                    higherRank = true;
                }
            }

            // As above, A catches BR scores over 20,000,000 unless SSS, SS or S matched in this
            // block.
            if (higherRank == false && (Icon3.Convert21 == false && Player_Score_State_Easy_BR.Score2 > 20000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal_BR.Score2 > 20000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard_BR.Score2 > 20000000
               ))
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    A.gameObject.SetActive(true);
                    Instantiate(RankAppear_A, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 4;
            }

            if (Icon3.Convert21 == false && Player_Score_State_Easy_BR.Score2 > 15000000 && Player_Score_State_Easy_BR.Score2 <= 20000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal_BR.Score2 > 15000000 && Player_Score_State_Normal_BR.Score2 <= 20000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard_BR.Score2 > 15000000 && Player_Score_State_Hard_BR.Score2 <= 20000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    B.gameObject.SetActive(true);
                    Instantiate(RankAppear_B, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 5;
            }

            if (Icon3.Convert21 == false && Player_Score_State_Easy_BR.Score2 > 10000000 && Player_Score_State_Easy_BR.Score2 <= 15000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal_BR.Score2 > 10000000 && Player_Score_State_Normal_BR.Score2 <= 15000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard_BR.Score2 > 10000000 && Player_Score_State_Hard_BR.Score2 <= 15000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    C.gameObject.SetActive(true);
                    Instantiate(RankAppear_C, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 6;
            }

            if (Icon3.Convert21 == false && Player_Score_State_Easy_BR.Score2 > 5000000 && Player_Score_State_Easy_BR.Score2 <= 10000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal_BR.Score2 > 5000000 && Player_Score_State_Normal_BR.Score2 <= 10000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard_BR.Score2 > 5000000 && Player_Score_State_Hard_BR.Score2 <= 10000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    D.gameObject.SetActive(true);
                    Instantiate(RankAppear_D, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 7;
            }

            if (Icon3.Convert21 == false && Player_Score_State_Easy_BR.Score2 > 3000000 && Player_Score_State_Easy_BR.Score2 <= 5000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal_BR.Score2 > 3000000 && Player_Score_State_Normal_BR.Score2 <= 5000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard_BR.Score2 > 3000000 && Player_Score_State_Hard_BR.Score2 <= 5000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    E.gameObject.SetActive(true);
                    Instantiate(RankAppear_E, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 8;
            }

            // Tested last, so when several difficulties overlap, RankNumber ends on the lowest
            // band matched while the display goes to the highest. For example, Easy at 60,000,000
            // and Normal at 1,000,000, with both flags false, shows SSS but leaves RankNumber at
            // 9.
            if (Icon3.Convert21 == false && Player_Score_State_Easy_BR.Score2 <= 3000000 ||
               Icon3.Convert22 == false && Player_Score_State_Normal_BR.Score2 <= 3000000 ||
               Icon3.Convert23 == false && Player_Score_State_Hard_BR.Score2 <= 3000000
                    )
            {
                if (RankAppearOnOff == true && RankAppearDelay <= 0f)
                {
                    F.gameObject.SetActive(true);
                    Instantiate(RankAppear_F, RankEffectPoint.position, RankEffectPoint.rotation);
                    RankAppearOnOff = false;

                }
                RankNumber = 9;
            }

        }
    }
}
