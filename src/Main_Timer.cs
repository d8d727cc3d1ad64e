/*
 * The title screen's idle clock. timer starts at 0 each time the title opens and adds frame time
 * each frame, held at 30; Icon puts it back to 0 on each key and starts the demo movie once it
 * reaches 30.
 */
using UnityEngine;

public class Main_Timer : MonoBehaviour
{
    public static float timer = 0;

    void Start()
    {
        timer = 0;
    }

    void Update()
    {
        timer += Time.deltaTime;

        if (timer >= 30f)
        {
            timer = 30f;
        }
    }
}
