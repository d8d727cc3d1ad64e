/*
 * Scrolls this object's material texture sideways, adding scrollspeed times frame time to the X
 * offset every frame, so speed is per second.
 */
using UnityEngine;

public class BackScreen : MonoBehaviour
{
    public float scrollspeed = 1.5f;
    private Material myMaterial;

    void Start()
    {
        myMaterial = GetComponent<Renderer>().material;
    }

    void Update()
    {
        var offset = myMaterial.mainTextureOffset.x + scrollspeed * Time.deltaTime;
        var vec = new Vector2(offset, 0f);
        myMaterial.mainTextureOffset = vec;
    }
}
