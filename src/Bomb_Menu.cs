/*
 * Each frame labels the attached Text in Korean or Japanese by Number, and pulses the text's alpha
 * using a byte counter stepped by 4.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Bomb_Menu : MonoBehaviour
{
    Text BombCount;
    public int Number = 1;

    bool Blink;
    public byte AlphaValue;

    void Start()
    {
        Blink = true;
        BombCount = GetComponent<Text>();
    }

    void Update()
    {
        if(Number == 1)
            BombCount.text = "기력".ToString();
        if(Number == 2)
            BombCount.text = "気力".ToString();
        
        // Alpha climbs 4 per frame. Reaching 250 flips Blink, and the same frame already subtracts
        // 4. After the first rise, the shown alpha therefore cycles from 150 to 246.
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

        BombCount.color = new Color(BombCount.color.r, BombCount.color.g, BombCount.color.b, AlphaValue / 255f);
    }
}
