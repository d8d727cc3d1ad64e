/*
 * Fades in a dark panel and pulses a loading word while the static LoadingOnOff is false and the
 * game is not paused. The word shown is the one for the language in Icon4.BtnCount4, and the other
 * two are kept fully transparent.
 */
using UnityEngine;
using UnityEngine.UI;

public class SceneLoadingEffect : MonoBehaviour
{

    public Image DarkPanel;

    public Image LoadingWord, LoadingWord_J, LoadingWord_E;


    /// <summary>
    /// These alpha values are bytes, so addition and subtraction wrap around. The clamps below keep
    /// them inside 0 to 255.
    /// </summary>
    public byte PanelAlphaValue;
    public byte WordAlphaValue;

    public bool WordSwitch = true;

    public static bool LoadingOnOff = true;

    void Start()
    {
        PanelAlphaValue = 0;
        WordAlphaValue = 0;
        // Start sets the shared flag to true, so Update does nothing until LoadingOnOff becomes
        // false.
        LoadingOnOff = true;
    }

    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch && LoadingOnOff == false)
        {
            DarkPanel.color = new Color32(0, 0, 0, PanelAlphaValue);
            // The colour is set before the alpha is raised, so the panel lags one step behind.
            // Alpha rises 2 per frame and reaches the cap of 150 after 75 frames.
            PanelAlphaValue += 2;

            if (PanelAlphaValue >= 150)
            {
                PanelAlphaValue = 150;
            }


            if (Icon4.BtnCount4 == 1)
            {
                LoadingWord.color = new Color32(255, 255, 255, WordAlphaValue);
                LoadingWord_J.color = new Color32(255, 255, 255, 0);
                LoadingWord_E.color = new Color32(255, 255, 255, 0);
            }


            if (Icon4.BtnCount4 == 2)
            {
                LoadingWord.color = new Color32(255, 255, 255, 0);
                LoadingWord_J.color = new Color32(255, 255, 255, WordAlphaValue);
                LoadingWord_E.color = new Color32(255, 255, 255, 0);
            }

            if (Icon4.BtnCount4 == 3)
            {
                LoadingWord.color = new Color32(255, 255, 255, 0);
                LoadingWord_J.color = new Color32(255, 255, 255, 0);
                LoadingWord_E.color = new Color32(255, 255, 255, WordAlphaValue);
            }

            if (WordSwitch == true)
            {
                // Tracing the steps: on the way up, 245 plus 5 gives 250, which flips the switch,
                // and the down step lowers it to 245 in the same frame. On the way down, 10 minus
                // 5 gives 5, which is at most 6, so it is set to 5 and the switch flips back. The
                // visible alpha therefore cycles between 5 and 245.
                WordAlphaValue += 5;
            }


            if (WordAlphaValue >= 250)
            {
                
                WordSwitch = false;
                
            }

            if (WordSwitch == false)
            {
                WordAlphaValue -= 5;

                // Stopping at 6 or below keeps the byte from wrapping past zero to a high, nearly
                // opaque value.
                if (WordAlphaValue <= 6)
                {
                    WordAlphaValue = 5;
                    WordSwitch = true;
                }
            }
        }
    }
}
