/*
 * Fades a black image from opaque to nearly clear, holds it for FadeTime seconds, then fades back
 * to black and loads the Game Result scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GoToResultScreen : MonoBehaviour
{
    public byte AlphaValue = 255;
    public Image FadeInOut;
    public bool Switch;
    public float FadeTime;

    void Start()
    {
        FadeTime = 5f;
    }
  
    void Update()
    {
        FadeInOut.color = new Color32(0, 0, 0, AlphaValue);

        if (!Switch)
        {
            // One step per frame: going from 255 down to 5 takes 250 frames, and the hold timer
            // only runs once that clamp is reached.
            AlphaValue--;
            if (AlphaValue <= 5)
            {
                AlphaValue = 5;

                FadeTime -= Time.deltaTime;
                if(FadeTime <= 0f)
                {
                    Switch = true;
                }
            }
        }
          
        if (Switch)
        {
            AlphaValue++;
            if (AlphaValue >= 252)
            {
                AlphaValue = 255;
                SceneManager.LoadScene("Game Result");
            }
        }
    }
    
    
    public IEnumerator Waiting()
    {
        yield return new WaitForSeconds(5f);
    }
    
}
