/*
 * Fades the object's sprite by one alpha step per frame and then destroys the object.
 */
using UnityEngine;

public class WaveingTan_Tutorial : MonoBehaviour
{
    public byte AlphaValue;
    private SpriteRenderer render;
    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        render.color = new Color32(255, 255, 255, AlphaValue);
        // Byte arithmetic wraps, so starting at 0 gives 255 and a full fade. Starting at 255, the
        // object is destroyed on frame 253.
        AlphaValue--;

        if (AlphaValue <= 2)
        {
            Destroy(gameObject);
        }
    }
}
