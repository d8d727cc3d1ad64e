using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HalfFade : MonoBehaviour
{
    public Image fade;
    public Image fade1;
    private float fades = 0f;
    private float time = 0f;
    void Update()
    {
        StartCoroutine("fadeinout");
    }

    IEnumerator fadeinout()
    {
        time += Time.deltaTime;

        if (fades < 1f && time <= 0.9f)
        {
            fades += 0.02f;
            fade.color = new Color(50, 50, 50, fades / 2);
            fade1.color = new Color(50, 50, 50, fades / 2);
            time = 0.5f;
            yield return new WaitForSeconds(2);

            time -= Time.deltaTime;

            if (fades > 0f && time >= 0.1f)
            {
                fades -= 0.02f;
                fade.color = new Color(50, 50, 50, fades);
                fade1.color = new Color(50, 50, 50, fades);
                time = 0.5f;
            }
        }

    }
}
