/*
 * Once TextBoxMgr1.currentLine reaches 13, hides its object and sets the Image color cached in
 * Start to fully transparent.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextBoxBrake : MonoBehaviour
{
    Image TextBox;


    // Start is called before the first frame update
    void Start()
    {
        TextBox = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        if (TextBoxMgr1.currentLine >= 13)
        {
            gameObject.SetActive(false);
            TextBox.color = new Color(0, 0, 0, 0);
        }
    }
}
