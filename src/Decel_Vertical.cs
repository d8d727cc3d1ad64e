/*
 * Fades an Image in and then out once TextBoxMgr1.currentLine reaches 7, then switches its object
 * off.
 */
using UnityEngine;
using UnityEngine.UI;

public class Decel_Vertical : MonoBehaviour
{
    public Image BGMName;
    public byte AlphaValue = 255;
    public bool Switch = true;
    // Start is called before the first frame update
    void Start()
    {
        BGMName = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        // The colour is written every frame, even while paused, so the image always shows the
        // current alpha.
        BGMName.color = new Color32(255, 255, 255, AlphaValue);

        if (!Pause.Switch && !Player_Life_State.Switch)
        {        
        if (TextBoxMgr1.currentLine >= 7)
        {
            if (Switch)
            {
                // From the default 255, the first step wraps the byte to 0. Alpha then climbs to
                // 254, turns back and falls to 1.
                AlphaValue += 1;
            }
            if(AlphaValue == 254)
            {
                Switch = false;
            }
            if (!Switch)
            {
                AlphaValue -= 1;
                if (AlphaValue <= 1)
                {
                    AlphaValue = 1;
                    gameObject.SetActive(false);
                }
            }
        }
    }
    }
}
