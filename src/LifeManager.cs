/*
 * Runs the same alpha blink cycle as the bomb display, moving AlphaValue between 150 and 246 in
 * steps of 4 per frame; nothing here writes it to LifeValue.
 */
using UnityEngine;
using UnityEngine.UI;
public class LifeManager : MonoBehaviour
{
    private Text LifeValue;

    private bool Blink;
    public byte AlphaValue;

    void Start()
    {
        Blink = true;
        LifeValue = GetComponent<Text>();
    }

    void Update()
    {
        if (Blink == true)
        {
            AlphaValue += 4;
        }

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
    }
}
