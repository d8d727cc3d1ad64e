/*
 * Shows a white marker while LeftShift is held and hides it otherwise. Awake makes the sprite
 * fully transparent. Each frame first applies ColorValue as alpha, then raises it to at least 120
 * while the key is held, or sets it to 0 when released, so the visible change appears one frame
 * after the key state.
 */
using UnityEngine;
public class Slow_Mark : MonoBehaviour
{
    SpriteRenderer render;
    public bool Switch;
    public byte ColorValue;
   
	void Awake()
    {
        render = GetComponent<SpriteRenderer>();

        Switch = true;

        render.color = new Color32(0, 0, 0, 0);
    }
   
    void Update()
    {  
        render.color = new Color32(255, 255, 255, ColorValue);

        if (Input.GetKey(KeyCode.LeftShift))    // 감속 ( 안하는것을 기본형태로 하고. 기본->감속모드로.)
        {
            Switch = false;
        }
        else
        {
            Switch = true;            
        }

        if (Switch == false)
        {         
            if (ColorValue <= 120)
            {
                ColorValue = 120;
            }
        }
        else if (Switch == true)
        {
            if (ColorValue >= 0)
            {
                ColorValue = 0;
            }
        }
    }
}
