/*
 * Scrolls the renderer's main texture diagonally by adding speed times frame time to its offset
 * each frame.
 */
using UnityEngine;

public class LoadingScreenMoving : MonoBehaviour
{
    Material myMaterial;

    public float Xscrollspeed = 0.1f;
    public float Yscrollspeed = 0.1f;

    void Start()
    {
        myMaterial = GetComponent<Renderer>().material;
    }

    void Update()
    {
        // Speeds are in offset units per second; at 0.1, a tiled texture repeats every 10 seconds.
        float OffsetX = myMaterial.mainTextureOffset.x + (Xscrollspeed * Time.deltaTime);
        float OffsetY = myMaterial.mainTextureOffset.y + (Yscrollspeed * Time.deltaTime);

        Vector2 Offset = new Vector2(OffsetX, OffsetY);

        myMaterial.mainTextureOffset = Offset;
    }
}
