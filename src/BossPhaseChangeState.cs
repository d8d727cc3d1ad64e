/*
 * Tints the boss sprite each frame from shared static hit and HP state. It shows red outside a hit
 * window or once HP is at or below zero, and white during a hit window; for BossAppearStage 5 the
 * colours are swapped. Two blocks read two different static sources, BossesBody_Common and
 * BossesBody, and are gated by Icon3.Convert11 and Icon3.Convert12. When Convert12 is false the
 * second block always assigns a colour, so it overrides the first. A coroutine can also flash two
 * shades of red before restoring white.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BossPhaseChangeState : MonoBehaviour
{
    private SpriteRenderer render;              // 色付け処理変数
    public int BossAppearStage;                  //　何段階前のボスを操作しているか
    public GameObject Only5StageEffect;
    public int AddEffectPoint;
    public bool EffectOnOff = false;

    private void Start()
    {
        EffectOnOff = true;
        // コンポーネントを参照
        render = GetComponent<SpriteRenderer>();
    }


    private void Update()
    { 
        // Stage 5 is skipped here. The first condition holds whenever isHitTime is false and at
        // least one of the three phase flags is false.
        if(Icon3.Convert11 == false && BossAppearStage != 5)
        {
            if ((!BossesBody_Common.isHitTime && BossesBody_Common._2Phase == false) || (!BossesBody_Common.isHitTime && BossesBody_Common._3Phase == false) || (!BossesBody_Common.isHitTime && BossesBody_Common._4Phase == false) || BossesBody_Common.NowHP <= 0)
            {
                render.color = new Color32(255, 0, 0, 255);
            }
            if (BossesBody_Common.isHitTime)
            {
                render.color = new Color32(255, 255, 255, 255);
            }
        }
        if(Icon3.Convert12 == false)
        {
            if(BossAppearStage != 5)
            {
                if (BossesBody.isHitTime == false || BossesBody.NowHP <= 0)
                {
                    render.color = new Color32(255, 0, 0, 255);
                }
                if (BossesBody.isHitTime)
                {
                    render.color = new Color32(255, 255, 255, 255);
                }
            }
            // Colours are reversed for stage 5: white outside a hit window, red during it.
            if(BossAppearStage == 5)
            {
                if (BossesBody.isHitTime == false || BossesBody.NowHP <= 0)
                {
                    render.color = new Color32(255, 255, 255, 255);
                }
                if (BossesBody.isHitTime)
                {
                    render.color = new Color32(255, 0, 0, 255);
                }
            }
        }
    }

    /// <summary>
    /// count runs from 0 to 20, giving 21 steps of 0.05 s (about 1.05 s). Even counts show bright
    /// red (255) and odd counts dark red (130), and white is set at the end.
    /// </summary>
    private IEnumerator HitTime()
    {
        // 点滅処理のループ
        for (int count = 0; count <= 20; count++)
        {
            if (count % 2 == 0)
            {
                render.color = new Color32(255, 0, 0, 255);
            }
            else
            {
                render.color = new Color32(130, 0, 0, 255);
            }

            // 少し待つ処理
            yield return new WaitForSeconds(0.05f);
        }
        render.color = new Color32(255, 255, 255, 255);
    }
}
