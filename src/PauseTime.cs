/*
 * Counts the shared static timer down from 50 only while LeftControl is held, shows it with two
 * decimals, and clamps it at 0. StaffRoll stops scrolling at 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseTime : MonoBehaviour
{
    public static float timer = 50;
    Text _text;
    int min = 0;
    bool PressKey = true;

    // Start is called before the first frame update
    void Start()
    {
        _text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.LeftControl))
        {
            if (PressKey == true)
            {
                // PressKey flips on every held frame, so frames alternate between 7×deltaTime and
                // deltaTime/3.5. At 60 fps, two frames remove about 0.12.
                timer -= Time.deltaTime * 7;
            }
            else
            {
                timer -= Time.deltaTime / 3.5f;
            }
            PressKey = !PressKey;
        }

        if (timer >= 60)
        {
            min += 1;
        }
        _text.text = string.Format("{1:F2}", min, timer);
        if (timer <= 0)
        {
            timer = 0;
        }
    }
}
