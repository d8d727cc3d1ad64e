/*
 * Adds frame time to the shared static timer each frame, shows it with two decimals, and holds it
 * at 12. Clear_Screen_FadeOut reads this timer.
 */
using UnityEngine;
using UnityEngine.UI;


public class Clear_Screen_Timer : MonoBehaviour
{
    private Text _text;
    public static float timer;

    int min;

    void Start()
    {
        _text = this.GetComponent<Text>();
    }

    void Update()
    {
        timer += Time.deltaTime;

        if (timer >= 60)
        {
            min += 1;
        }

        _text.text = string.Format("{1:F2}", min, timer);

        if (timer >= 12)
        {
            timer = 12;
        }
    }
}
