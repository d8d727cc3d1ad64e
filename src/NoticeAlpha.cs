/*
 * Makes two UI images pulse: each frame, Update swings each image's alpha and scale between fixed
 * bounds using per-value direction flags, then applies them. Steps are per frame, so the speed
 * follows the frame rate.
 */
using UnityEngine;
using UnityEngine.UI;

public class NoticeAlpha : MonoBehaviour
{
    public Image Menu1, Menu2;
    public byte AlphaValue = 255, AlphaValue2 = 210;
    public float ScaleValue = 0.65f, ScaleValue2 = 0.55f;
    public bool Switch = true, Switch2 = true, ScaleSwitch = true, ScaleSwitch2 = true;

    void Update()
    {
        // 투명도, 크기 변수 계산
        if(Switch && AlphaValue < 250) { AlphaValue += 5; }
        // At 250 the flag flips and the same frame steps down, so alpha swings between 150 and 250
        // by 5; the default of 255 drops straight to 250.
        if(AlphaValue >= 250) { Switch = false; }
        if(!Switch) 
        { 
          AlphaValue -= 5; 
          if(AlphaValue <= 150)
          {
            AlphaValue = 150;
            Switch = true;
          }
        }
        
        // Unguarded add: from 210, steps of 5 hit 250 exactly, flipping the flag before the byte
        // could pass 255.
        if(Switch2) { AlphaValue2 += 5; }
        if(AlphaValue2 >= 250) { Switch2 = false; }
        if(!Switch2) 
        { 
          AlphaValue2 -= 5; 
          if(AlphaValue2 <= 150)
          {
            AlphaValue2 = 150;
            Switch2 = true;
          }
        }

        if(ScaleSwitch) { ScaleValue += 0.004f; }
        // Scale climbs 0.004 per frame to about 0.7, then falls to 0.5, where it is clamped and
        // reverses.
        if(ScaleValue >= 0.7f) { ScaleSwitch = false; }
        if(!ScaleSwitch) 
        { 
          ScaleValue -= 0.004f; 
          if(ScaleValue <= 0.5f)
          {
            ScaleValue = 0.5f;
            ScaleSwitch = true;
          }
        }
        
        if(ScaleSwitch2) { ScaleValue2 += 0.004f; }
        if(ScaleValue2 >= 0.7f) { ScaleSwitch2 = false; }
        if(!ScaleSwitch2) 
        { 
          ScaleValue2 -= 0.004f; 
          if(ScaleValue2 <= 0.5f)
          {
            ScaleValue2 = 0.5f;
            ScaleSwitch2 = true;
          }
        }

        // 계산된 값을 적용
        Menu1.color = new Color32(255, 255, 255, AlphaValue);
        Menu1.transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);
        Menu2.color = new Color32(255, 255, 255, AlphaValue2);
        Menu2.transform.localScale = new Vector3(ScaleValue2, ScaleValue2, 0);
    }
}
