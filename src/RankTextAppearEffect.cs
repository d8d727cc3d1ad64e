/*
 * Each frame, grows the sprite's scale by 5 and lowers its alpha by 2, then destroys the object
 * once alpha is 3 or less. ScaleType sets the starting scale to 120, 110 or 100.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankTextAppearEffect : MonoBehaviour
{
    //inspector variable
    public int ScaleType;
    public float Scale;
    public byte AlphaValue;
    public SpriteRenderer render;

    void Start()
    {
        if (ScaleType == 1)
        {
            Scale = 120f;
        }

        if (ScaleType == 2)
        {
            Scale = 110f;
        }

        if (ScaleType == 3)
        {
            Scale = 100f;
        }
    }

    void Update()
    {
        Scale += 5f;
        // Byte arithmetic wraps: from 255, alpha reaches 3 after 126 frames, but a start of 0 or 1
        // wraps to 254 or 255.
        AlphaValue -= 2;
        render.color = new Color32(255, 255, 255, AlphaValue);
        transform.localScale = new Vector3(Scale, Scale, 0f);

        if ( AlphaValue <= 3)
        {
            Destroy(gameObject);
        }

    }
}
