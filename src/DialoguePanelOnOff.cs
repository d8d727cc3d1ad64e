/*
 * Once Dialogue_Tutorial.currentLine reaches 9, this fades a black panel by one alpha step per
 * frame and then hides it.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialoguePanelOnOff : MonoBehaviour
{
    public Image Panel;
    public byte PanelAlphaValue = 255;

    void Update()
    {
        Panel.color = new Color32(0, 0, 0, PanelAlphaValue);
        
        if(Dialogue_Tutorial.currentLine >= 9)
        {
            PanelAlphaValue--;

            // From 255 the fade takes 252 frames, and resetting to 2 stops the byte from wrapping
            // below zero if Update keeps running.
            if(PanelAlphaValue <= 3)
            {
                PanelAlphaValue = 2;
                Panel.gameObject.SetActive(false);
            }
        }
    }
}
