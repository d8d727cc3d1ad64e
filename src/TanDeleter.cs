/*
 * Grows an invisible object on every unpaused frame and destroys it after a delay. Type 1 grows by
 * a step that rises by 5 each frame, wraps at 2500 and lives 4 seconds. Type 2 grows by a fixed
 * BiggerValue, wraps at 100 and lives 1.5 seconds.
 */
using UnityEngine;

public class TanDeleter : MonoBehaviour
{
    public int ObjectScale;
    public int BiggerValue;
    private SpriteRenderer render;

    public int Type = 1;
    void Start()
    {
        render = GetComponent<SpriteRenderer>();
        ObjectScale = 0;
    }

    void Update()
    {
        render.color = new Color32(0, 0, 0, 0);

        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            ObjectScale += BiggerValue;

            if (Type == 1) 
            {
                // Example with BiggerValue starting at 0: ObjectScale goes 0, 5, 15, 30, because
                // the step itself grows by 5 each frame.
                BiggerValue += 5;
                gameObject.transform.localScale = new Vector3(ObjectScale, ObjectScale, 0);
                if (ObjectScale >= 2500) { ObjectScale = 0; }
                Destroy(this.gameObject, 4.0f);
            }

            if(Type == 2)
            {
                BiggerValue = BiggerValue;
                gameObject.transform.localScale = new Vector3(ObjectScale, ObjectScale, 0);
                if (ObjectScale >= 100) { ObjectScale = 0; }
                Destroy(this.gameObject, 1.5f);
            }
        }
    }
}
