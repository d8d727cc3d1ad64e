/*
 * Shows the localized Ready and Start images in turn, choosing one of the three image pairs by
 * Icon4.BtnCount4 being 1, 2 or 3. Both coroutines start together. Ready is hidden, appears at 5
 * seconds and is removed 3 seconds later. Start is hidden, appears at 8 seconds and is removed at
 * 11. Any other BtnCount4 value leaves every image untouched.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WordFade2 : MonoBehaviour
{
    public Image Ready, Star_t, Ready_J, Star_t_J, Ready_E, Star_t_E;

    // Start is called before the first frame update
    void Start()
    {
        // The coroutines are started by name, so a StopCoroutine with the same name can cancel
        // them.
        StartCoroutine("StageWord2");
        StartCoroutine("StageWord3");
        // Resets the shared Clear_Screen_Timer.timer to zero when this sequence begins.
        Clear_Screen_Timer.timer = 0;
    }

    IEnumerator StageWord2()
    {
        // These are separate ifs, so BtnCount4 is checked again after each wait. Only one branch
        // runs as long as the value stays the same.
        if(Icon4.BtnCount4 == 1)
        {
            Ready.gameObject.SetActive(false);
            yield return new WaitForSeconds(5.0f);
            Ready.gameObject.SetActive(true);
            // Destroy receives the Image component, so after 3 seconds the image stops drawing
            // while its GameObject stays in the scene.
            Destroy(Ready, 3.0f);
        }

        if (Icon4.BtnCount4 == 2)
        {
            Ready_J.gameObject.SetActive(false);
            yield return new WaitForSeconds(5.0f);
            Ready_J.gameObject.SetActive(true);
            Destroy(Ready_J, 3.0f);
        }
        if(Icon4.BtnCount4 == 3)
        {
            Ready_E.gameObject.SetActive(false);
            yield return new WaitForSeconds(5.0f);
            Ready_E.gameObject.SetActive(true);
            Destroy(Ready_E, 3.0f);
        }
    }

    IEnumerator StageWord3()
    {

        if(Icon4.BtnCount4 == 1)
        {
            Star_t.gameObject.SetActive(false);
            yield return new WaitForSeconds(8.0f);
            Star_t.gameObject.SetActive(true); // Start!
            yield return new WaitForSeconds(3.0f);
            Destroy(Star_t);
        }
        if (Icon4.BtnCount4 == 2)
        {
            Star_t_J.gameObject.SetActive(false);
            yield return new WaitForSeconds(8.0f);
            Star_t_J.gameObject.SetActive(true); // Start!
            yield return new WaitForSeconds(3.0f);
            Destroy(Star_t_J);
        }
        if(Icon4.BtnCount4 == 3)
        {
            Star_t_E.gameObject.SetActive(false);
            yield return new WaitForSeconds(8.0f);
            Star_t_E.gameObject.SetActive(true); // Start!
            yield return new WaitForSeconds(3.0f);
            Destroy(Star_t_E);
        }
    }
}
