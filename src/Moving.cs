using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Places this object at x 2000 and moves it left by Speed each unpaused, living frame. A coroutine
/// later moves it to x 3000 and destroys it.
/// </summary>
public class Moving : MonoBehaviour
{
    public float Speed;

    void Start()
    {
        gameObject.transform.position = new Vector2(2000f, 150f);

    }

    void Update()
    {
        if (Player_Life_State.Switch == false && Pause.Switch == false)
        {
            // This step is not scaled by deltaTime, so Speed 5 at 60 fps covers 300 units per
            // second.
            transform.Translate(-Speed, 0, 0);
            // A new StartPos coroutine starts on every unpaused frame. Each one waits 6 scaled
            // seconds, then relocates the object and schedules its destruction 2 seconds later.
            StartCoroutine("StartPos");
        }
    }

    IEnumerator StartPos()
    {
        yield return new WaitForSeconds(6);
        gameObject.transform.position = new Vector3(3000, 150);
        Destroy(gameObject, 2f);
    }
}
