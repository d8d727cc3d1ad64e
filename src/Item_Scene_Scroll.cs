/*
 * Scrolls this renderer's main texture offset each frame to make a moving background.
 */
using UnityEngine;

public class Item_Scene_Scroll : MonoBehaviour
{
    public float Xscrollspeed = 0.1f;
    public float Yscrollspeed = 0.1f;
    Material myMaterial;
    void Start()
    {
        // Reading .material gives this renderer its own material instance, so the scroll does not
        // affect other objects using the same material.
        myMaterial = GetComponent<Renderer>().material;
    }

    void Update()
    {
        // The offset grows without bound. At 0.1 per second, the texture shifts by one full tile
        // every 10 seconds when it repeats.
        float offsetX = myMaterial.mainTextureOffset.x + Xscrollspeed * Time.deltaTime;
        float offsetY = myMaterial.mainTextureOffset.y + Yscrollspeed * Time.deltaTime;
        Vector2 offset = new Vector2(offsetX, offsetY);
        myMaterial.mainTextureOffset = offset;
    }
}
