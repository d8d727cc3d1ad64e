/*
 * Sets the alpha of the boss timer panel, its text, and language-specific notice images each
 * frame. In minimal UI mode all eight graphics get alpha 1 of 255. Otherwise, once the stage's
 * dialogue has passed a line threshold, the graphics are dimmed to alpha 30 or shown at 245,
 * depending on whether the player is positioned. Icon4.BtnCount4 (1, 2 or 3) picks which notice is
 * changed, and the no-bonus image is changed only once a boss timer reaches zero. Any graphic a
 * branch does not touch keeps its last color.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossTimerOnOff : MonoBehaviour
{
    public Image Panel;
    public Text Timer;

    public Image TimeNotice;
    public Image TimeNotice_J;
    public Image TimeNotice_E;

    public Image NoBonus;
    public Image NoBonus_J;
    public Image NoBonus_E;

    /// <summary>
    /// StageNumber picks which dialogue manager gates the display, and 0 skips that gating.
    /// </summary>
    public int StageNumber = 1;

    private void Update()
    {
        if (Player_UI_Minimum_Manager.MinimumOnOff)
        {
            Panel.color = new Color32(255, 255, 255, 1);
            Timer.color = new Color32(255, 255, 255, 1);

            TimeNotice.color = new Color32(255, 255, 255, 1);
            TimeNotice_J.color = new Color32(255, 255, 255, 1);
            TimeNotice_E.color = new Color32(255, 255, 255, 1);

            NoBonus.color = new Color32(255, 255, 255, 1);
            NoBonus_J.color = new Color32(255, 255, 255, 1);
            NoBonus_E.color = new Color32(255, 255, 255, 1);
        }




        if (!Player_UI_Minimum_Manager.MinimumOnOff)
        {
            if (StageNumber == 0 || StageNumber == 1 && TextBoxMgr1.currentLine > 12 || StageNumber == 2 && TextBoxManager2.currentLine > 10 || StageNumber == 3 && TextBoxManager3.currentLine > 17)
            {
                // Convert12 false pairs with BossTimer and Convert11 false pairs with
                // BossTimer_Common, and this branch dims the graphics while the matching timer's
                // player is not positioned.
                if ((Icon3.Convert12 == false && BossTimer.PlayerPositioning == false) || (Icon3.Convert11 == false && BossTimer_Common.PlayerPositioning == false))
                {
                    Panel.color = new Color32(255, 255, 255, 30);
                    Timer.color = new Color32(255, 255, 255, 30);

                    // Only the notice for the current BtnCount4 value changes here; the other two
                    // keep whatever color they last had.
                    if (Icon4.BtnCount4 == 1)
                    {
                        TimeNotice.color = new Color32(255, 255, 255, 30);
                    }

                    if (Icon4.BtnCount4 == 2)
                    {
                        TimeNotice_J.color = new Color32(255, 255, 255, 30);
                    }

                    if (Icon4.BtnCount4 == 3)
                    {
                        TimeNotice_E.color = new Color32(255, 255, 255, 30);
                    }

                    // A zero or negative value on either timer shows the no-bonus image.
                    if (BossTimer.timer <= 0 || BossTimer_Common.timer <= 0)
                    {
                        if (Icon4.BtnCount4 == 1)
                        {
                            NoBonus.color = new Color32(255, 255, 255, 30);
                        }

                        if (Icon4.BtnCount4 == 2)
                        {
                            NoBonus_J.color = new Color32(255, 255, 255, 30);
                        }

                        if (Icon4.BtnCount4 == 3)
                        {
                            NoBonus_E.color = new Color32(255, 255, 255, 30);
                        }
                    }
                }

                // If this branch's condition also holds in a frame where the dim branch ran, which
                // can happen when one timer's player is positioned and the other's is not, this
                // one runs second and the alpha 245 wins.
                if (Icon3.Convert12 == false && BossTimer.PlayerPositioning || Icon3.Convert11 == false && BossTimer_Common.PlayerPositioning)
                {
                    Panel.color = new Color32(255, 255, 255, 245);
                    Timer.color = new Color32(255, 255, 255, 245);

                    if (Icon4.BtnCount4 == 1)
                    {
                        TimeNotice.color = new Color32(255, 255, 255, 245);
                    }

                    if (Icon4.BtnCount4 == 2)
                    {
                        TimeNotice_J.color = new Color32(255, 255, 255, 245);
                    }

                    if (Icon4.BtnCount4 == 3)
                    {
                        TimeNotice_E.color = new Color32(255, 255, 255, 245);
                    }

                    if (BossTimer.timer <= 0 || BossTimer_Common.timer <= 0)
                    {
                        if (Icon4.BtnCount4 == 1)
                        {
                            NoBonus.color = new Color32(255, 255, 255, 245);
                        }

                        if (Icon4.BtnCount4 == 2)
                        {
                            NoBonus_J.color = new Color32(255, 255, 255, 245);
                        }

                        if (Icon4.BtnCount4 == 3)
                        {
                            NoBonus_E.color = new Color32(255, 255, 255, 245);
                        }
                    }
                }
            }
        }
    }
}
