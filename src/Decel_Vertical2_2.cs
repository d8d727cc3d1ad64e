/*
 * Fades this object's Image from opaque to nearly clear at one alpha step per unpaused frame, then
 * deactivates the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class Decel_Vertical2_2 : MonoBehaviour
{
    public Image BGMName;
    public byte AlphaValue = 255;
    void Start()
    {
        BGMName = GetComponent<Image>();

    }

    // Update is called once per frame
    void Update()
    {
        BGMName.color = new Color32(255, 255, 255, AlphaValue);

        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            AlphaValue -= 1;

            // 255 reaches 1 after 254 steps. Alpha stays at 1 afterward, so if the object is
            // re-enabled it drops to 0 on its first unpaused frame and is deactivated again.
            if (AlphaValue <= 1)
            {
                AlphaValue = 1;

                gameObject.SetActive(false);
            }
        }
    }
}
