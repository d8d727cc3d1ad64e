/*
 * Scrolls this renderer's texture horizontally at scrollspeed per second once FieldToBoss.timer
 * reaches FieldEndTime. It runs only while unpaused with the player state switch off, and it keeps
 * the y offset at 0.
 */
using UnityEngine;

public class FieldLoop : MonoBehaviour
{

    public float scrollspeed = 1.5f;
    Material myMaterial;

    private void Start()
    {
        myMaterial = GetComponent<Renderer>().material;
    }

    private void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                if (FieldToBoss.timer >= FieldToBoss.FieldEndTime)
                {
                    float x = myMaterial.mainTextureOffset.x + scrollspeed * Time.deltaTime;

                    Vector2 offset = new Vector2(x, 0);
                    myMaterial.mainTextureOffset = offset;
                }
            }
        }
    }
}
