/*
 * Blinks the sprite by switching its alpha between 150 for BlinkDelay seconds and 0 for half that
 * time. Each finished phase adds one to BlinkCount, and the object destroys itself once the count
 * passes 6.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DangerMarkBlink : MonoBehaviour
{
    private SpriteRenderer render;
    public int BlinkCount;         //* 꼼수 : BlinkCount가 6을 넘으면, Destroy 한다. 이유는 너무 인스턴스로 인자를 넘겨줄수가 없고 -> 오브젝트 풀링도 생각해봤으나, 일단 멈춘
    private byte AlphaValue = 255;
    public bool BlinkOnOff = true;
    public float BlinkDelay = 0.5f;  //딜레이 값 조정가능

    void Start()
    {
        render = GetComponent<SpriteRenderer>();
        
    }

    void Update()
    {
        render.color = new Color32(255, 255, 255, AlphaValue);

        if(BlinkCount <= 6)
        {
            // While a phase lasts, StartCoroutine is called every frame. When the phase flips, the
            // string form of StopCoroutine stops every running copy of the old phase at once.
            if (BlinkOnOff) { StartCoroutine("BlinkOn"); StopCoroutine("BlinkOff"); }
            if (!BlinkOnOff) { StopCoroutine("BlinkOn"); StartCoroutine("BlinkOff"); }
        }

        if (BlinkCount > 6) { Destroy(this.gameObject);}
    }

    IEnumerator BlinkOn()
    {
        AlphaValue = 150;
        yield return new WaitForSeconds(BlinkDelay);
        BlinkCount += 1;
        BlinkOnOff = false;
    }

    IEnumerator BlinkOff()
    {
        AlphaValue = 0;
        yield return new WaitForSeconds(BlinkDelay / 2);
        BlinkCount += 1;
        BlinkOnOff = true;
    }
    
}
