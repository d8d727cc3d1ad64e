/*
 * Scrolls this renderer's texture every frame, adding scrollspeed2 to the x offset and scrollspeed
 * to the y offset per second. For example, 0.5 shifts half a texture repeat each second.
 */
using UnityEngine;

public class HiddenBossBackGroundScroll : MonoBehaviour
{
    public float scrollspeed = 0.5f;
    public float scrollspeed2 = 0.5f;
    Material myMaterial;

    void Start()
    {
        myMaterial = GetComponent<Renderer>().material;
    }

    void Update()
    {
        float x = myMaterial.mainTextureOffset.x + scrollspeed2 * Time.deltaTime;
        float y = myMaterial.mainTextureOffset.y + scrollspeed * Time.deltaTime;
        Vector2 offset = new Vector2(x, y);
        myMaterial.mainTextureOffset = offset;
    }
}
