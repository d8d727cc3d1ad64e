/*
 * Fades the three boss health bar images in once the current stage's dialog reaches a set line,
 * and drops them back to near-clear when boss HP reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossHPBarAppear : MonoBehaviour
{
    public int StageNumber;
    public Image BossHPBar;
    public Image BossHPBarFront;
    public Image BossHPBarBackWard;
    public byte AlphaValue;

    private void Update()
    {
        BossHPBar.color = new Color32(255, 255, 255, AlphaValue);
        BossHPBarFront.color = new Color32(255, 255, 255, AlphaValue);
        BossHPBarBackWard.color = new Color32(255, 255, 255, AlphaValue);

        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // && binds tighter than ||, so each stage number is paired with its own text manager's
            // line.
            if (StageNumber == 1 && TextBoxMgr1.currentLine >= 13 || StageNumber == 2 && TextBoxManager2.currentLine >= 11 || StageNumber == 3 && TextBoxManager3.currentLine >= 18)
            {
                // Byte alpha rises by one each frame and is clamped at 250 so it never wraps;
                // starting from 0, a full fade-in takes 250 frames.
                AlphaValue++;
                if (AlphaValue >= 250)
                {
                    AlphaValue = 250;
                }
            }

            if (BossesBody_Common.NowHP <= 0)
            {
                AlphaValue = 1;
            }
        }
    }
}
