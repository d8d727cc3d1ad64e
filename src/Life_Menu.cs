/*
 * Each frame, shows TutorialNoticeStep from TutorialNoticeNumber in the attached Text, and pulses
 * the text's alpha between 150 and 246 with a byte counter stepped by 4.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Life_Menu : MonoBehaviour
{
    Text LifeCount;

    bool Blink;
    public byte AlphaValue;

    void Start()
    {
        Blink = true;
        LifeCount = GetComponent<Text>();
    }

    void Update()
    {
        LifeCount.text = TutorialNoticeNumber.TutorialNoticeStep.ToString();
        
        if (Blink == true)
        {
            AlphaValue += 4;
        }

        // Hitting 250 flips Blink, and the same frame subtracts 4, so 250 itself is never
        // displayed.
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

        LifeCount.color = new Color(LifeCount.color.r, LifeCount.color.g, LifeCount.color.b, AlphaValue / 255f);
    }
}
