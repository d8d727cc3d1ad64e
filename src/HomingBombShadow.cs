using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HomingBombShadow : MonoBehaviour
{
    public byte AlphaValue = 200;

    public float ScaleValue = 200f;

    SpriteRenderer render;

    // Start is called before the first frame update
    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            render.color = new Color32(0, 255, 0, AlphaValue); //RGB»çÀÌÀÇ 0~255ÀÇ °Íµé¿¡ 0.1È¤Àº ´õ ÀÛÀº ´ÜÀ§·Î ¼öÄ¡ »õ·Î Â÷°¨Çß´Ù!
            gameObject.transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);
            //¹ß»çÀ§Ä¡°¡ ¾Æ´Ñ, »ç¿ë ½ÃÀÛÇÏ´Â À§Ä¡ÀÇ ÁöÁ¤
            ///ÃÊ·ÏÇÇ RGB¸¦ ³ªÅ¸³»´Â ÄÚµå°¡ ¾ø½À´Ï´Ù. ´ë½Å 
            ///AlphaValue¸¦ 0À¸·Î ¸ÂÃãÀ¸¸é º¼ ¼ö ¾ø°Ô µË´Ï´Ù. ÀÌ¶§ AlphaValue¿¡¼­ »©´Â ¿ä¼Ò·Î ¼öÄ¡¸¦ Á¦½ÃÇØ Áà¾ß ÇÕ´Ï´Ù.
            StartCoroutine("FalseDel");
        }
    }

    IEnumerator FalseDel()
    {

        AlphaValue -= 3;
        ScaleValue = System.Math.Max(ScaleValue - 4f, 0f);
       

        ///Á¦½ÃÇÑ AlphaValue°¡ 0¿¡ °¡±îÃçÁö¸é ¼öÇà µÇ´Â ¿ìÇö¹®
        ///À§Ä¡ ÀÌµ¿ÀÇ ¿øÈ°À» À§ÇØ ¹æÇâÄÚµå°¡ »ç¿ëµË´Ï´Ù
        if (AlphaValue <= 5)
        {
            yield return new WaitForSeconds(0f);
            ScaleValue = 200;
            AlphaValue = 200;
            gameObject.SetActive(false);
        }
    }
}
