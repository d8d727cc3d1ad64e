/*
 * Fades and shrinks a red shadow sprite each unpaused frame, then deactivates it. Update applies
 * the current alpha and scale, then starts FalseDel, which lowers alpha by 3 and scale by 0.2.
 * From 200, alpha reaches 5 after 65 frames; FalseDel then resets alpha to 200 and scale to 9 and
 * hides the object.
 */
using UnityEngine;
using System.Collections;
public class PlayerShadowAni : MonoBehaviour
{
    public byte AlphaValue = 200;
    public float ScaleValue = 10f;

    SpriteRenderer render;

    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            render.color = new Color32(255, 0, 0, AlphaValue);
            gameObject.transform.localScale = new Vector3(ScaleValue, ScaleValue, 0f);
            StartCoroutine("FalseDel");
        }
    }

    IEnumerator FalseDel()
    {
        AlphaValue -= 3;
        ScaleValue = System.Math.Max(ScaleValue - 0.2f, 0f);

        if (AlphaValue <= 5)
        {
            yield return new WaitForSeconds(0f);
            ScaleValue = 9f;
            AlphaValue = 200;
            this.gameObject.SetActive(false);
        }
    }
}
