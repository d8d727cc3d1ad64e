/*
 * Once TextBoxManager2.currentLine exceeds 10, hides this GameObject and makes its Image, cached
 * in Start, fully transparent.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextBoxBrake2 : MonoBehaviour
{
    private Image TextBox;

    void Start()
    {
        TextBox = GetComponent<Image>();
    }

    void Update()
    {
        if (TextBoxManager2.currentLine > 10)
        {
            gameObject.SetActive(false);
            TextBox.color = new Color(0, 0, 0, 0);
        }
    }
}
