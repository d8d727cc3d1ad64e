/*
 * Plays a word sprite's intro in three phases chosen by ControlState: shrink and fade in, hold
 * while shrinking slowly, then fade out and destroy itself. Each unpaused frame, Update starts a
 * fresh coroutine for the current phase and stops the others by name. A coroutine's first step
 * runs at once, so each phase's changes are applied once per frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StartReadyWord : MonoBehaviour
{
    public float ScaleValue = 20;
    public byte AlphaValue = 0;

    public int ControlState = 1;

    SpriteRenderer render;
    // Start is called before the first frame update
    void Start()
    {       
        render = GetComponent<SpriteRenderer>(); //랜더 값 받아오기

    }

    // Update is called once per frame
    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // Scale and alpha are pushed to the renderer before this frame's changes, so the
            // sprite shows last frame's values.
            transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);
            render.color = new Color32(255,255,255, AlphaValue); //알파값 설정
           
            if (ControlState == 1)
            {
                StartCoroutine("State1");
                StopCoroutine("State2");
                StopCoroutine("State3");
            }
            if(ControlState == 2)
            {
                StopCoroutine("State1");
                StartCoroutine("State2");
                StopCoroutine("State3");
            }
            if(ControlState == 3)
            {
                StopCoroutine("State1");
                StopCoroutine("State2");
                StartCoroutine("State3");

                // Phase 3 lowers alpha by 6 per frame. Destroying at 7 or below ends the object
                // before the byte can go under 0.
                if (AlphaValue <= 7)
                {
                    Destroy(gameObject);
                }
            }

            // Clamps the scale at 0, so the repeated subtractions never make it negative.
            if(ScaleValue <= 0)
            {
                ScaleValue = 0;
            }
        }


    }

    IEnumerator State1()
    {
        ScaleValue -= 12f;
        AlphaValue += 4;
        yield return new WaitForSeconds(0.0f);

        // Alpha starts at 0 and rises by 4 per frame, so about 62 frames pass before this moves to
        // phase 2.
        if(AlphaValue >= 248)
        {
            ControlState = 2;
        }
    }

    IEnumerator State2()
    {
        ScaleValue -= 0.45f;
        // Every State2 started in a frame waits 1.5 seconds. The first one to finish sets phase 3,
        // and the StopCoroutine calls for that phase cancel the rest.
        yield return new WaitForSeconds(1.5f);

        ControlState = 3;
    }

    IEnumerator State3()
    {
        ScaleValue -= 18f;
        AlphaValue -= 6;
        yield return new WaitForSeconds(0.0f);
    }
}
