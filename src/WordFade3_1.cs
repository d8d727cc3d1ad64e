/*
 * Returns the player's weapons a fixed time after the boss-intro dialogue ends. Update starts a
 * new StageWord3 coroutine every frame, and each one reads TextBoxManager3.currentLine when it
 * starts. If that is 18 or more, it waits 7.5 seconds; the first coroutine to finish sets the
 * flags and clears Change.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class WordFade3_1 : MonoBehaviour
{
    public bool Change = true;

    public Image Ready;
    public Image Ready_J;
    public Image Star_t;
    public Image Star_t_J;

    void Start()
    {
        // All four stage-word images start hidden; StageWord2 is what shows them.
        Ready.gameObject.SetActive(false);
        Ready_J.gameObject.SetActive(false);
        Star_t.gameObject.SetActive(false);
        Star_t_J.gameObject.SetActive(false);

    }
    void Update()
    {
        // A new coroutine instance starts every frame; the Change flag makes sure only the first
        // to finish switches anything on.
        StartCoroutine("StageWord3");
    }
    /// <summary>
    /// Shows Ready when Icon4.BtnCount4 is 1, or Ready_J when it is 2, half a second in, then makes
    /// it fully transparent 4 seconds later.
    /// </summary>
    IEnumerator StageWord2()
    {

        if (TextBoxManager3.currentLine >= 19)
        {
            if (Icon4.BtnCount4 == 1)
            {
                yield return new WaitForSeconds(0.5f);
                Ready.gameObject.SetActive(true);
                yield return new WaitForSeconds(4f);
                Ready.color = new Color32(0, 0, 0, 0);
            }
            if (Icon4.BtnCount4 == 2)
            {
                yield return new WaitForSeconds(0.5f);
                Ready_J.gameObject.SetActive(true);
                yield return new WaitForSeconds(4f);
                Ready_J.color = new Color32(0, 0, 0, 0);
            }
        }

        if (TextBoxManager3.currentLine >= 18)
        {
            if (Icon4.BtnCount4 == 1)
            {
                yield return new WaitForSeconds(0.5f);
                Ready.gameObject.SetActive(true);
                yield return new WaitForSeconds(4f);
                Ready.color = new Color32(0, 0, 0, 0);
            }
            if (Icon4.BtnCount4 == 2)
            {
                yield return new WaitForSeconds(0.5f);
                Ready_J.gameObject.SetActive(true);
                yield return new WaitForSeconds(4f);
                Ready_J.color = new Color32(0, 0, 0, 0);
            }
        }
    }

    IEnumerator StageWord3()
    {

        if (TextBoxManager3.currentLine >= 19)
        {
            yield return new WaitForSeconds(7.5f);
            if (Change == true)
            {
                Player_Fire.isLive = true;
                Player_SubWeapon_State.isLive = true;
                Player_Weapon_State.IsFirePossible = true;
                Player_Bomb_State.BombState = true;
                Player_Life_State.isHitTime = true;
                Change = false;
            }
        }

        // With currentLine at 19 or more, this second check waits another 7.5 seconds after the
        // first, by which time Change is already false.
        if (TextBoxManager3.currentLine >= 18)
        {
            yield return new WaitForSeconds(7.5f);
            if (Change == true)
            {
                Player_Fire2.isLive = true;
                Player_Weapon_State.IsFirePossible = true;
                Player_Bomb_State2.BombState = true;
                Player_Life_State.isHitTime = true;
                Change = false;
            }
        }
    }

}
