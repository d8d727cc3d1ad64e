/*
 * Cycles the sprite's red channel. It rises by 3 each frame and, being a byte, wraps from 255 back
 * to near 0, so the tint pulses.
 */
using UnityEngine;

public class ItemColor : MonoBehaviour
{
    SpriteRenderer render;
    public byte ColorValue;
    // Start is called before the first frame update
    void Start()
    {
        render = GetComponent<SpriteRenderer>(); //랜더 값 받아오기
    }

    // Update is called once per frame
    void Update()
    {
        render.color = new Color32(ColorValue, 255, 255, 255);
        ColorValue += 3;
    }
}
