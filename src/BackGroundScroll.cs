/*
 * Scrolls this renderer's material texture every frame by adding per-second rates to its main
 * texture offset. scrollspeed2 drives the x offset and scrollspeed drives the y offset.
 */
using UnityEngine;

public class BackGroundScroll : MonoBehaviour
{

    public float scrollspeed = 1.5f; //横スライドスクロール用の値
    public float scrollspeed2 = 1.5f;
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
