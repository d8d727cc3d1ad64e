/*
 * Starts a stage. It resets many static player, tutorial and timer fields, and shows the stage
 * title images for the set chosen by Icon4.BtnCount4. One second after start a sound plays and the
 * title pair appears. The pair stays for three seconds and then fades to transparent over four
 * seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WordFadeOut : MonoBehaviour
{
    public Image StageWord;
    public Image StageWord1;

    public Image StageWord_J;
    public Image StageWord1_J;

    public Image StageWord_E;
    public Image StageWord1_E;

    [SerializeField] AudioSource Sound;
    public AudioClip Audio;

    void Start()
    {
        // Here the coroutine runs only up to its first one-second wait, so the hiding and
        // AudioSource setup below finish before it calls Sound.Play.
        StartCoroutine(StageWord2());

        StageWord.gameObject.SetActive(false);
        StageWord1.gameObject.SetActive(false);

        StageWord_J.gameObject.SetActive(false);
        StageWord1_J.gameObject.SetActive(false);

        StageWord_E.gameObject.SetActive(false);
        StageWord1_E.gameObject.SetActive(false);

        // This replaces any Inspector-assigned source. Volume is read from
        // Icon4.EffectSoundRealVolume only at start.
        Sound = gameObject.AddComponent<AudioSource>();
        Sound.clip = Audio;
        Sound.loop = false;
        Sound.volume = Icon4.EffectSoundRealVolume;

        // These statics keep their values across scene loads, so each stage start sets them back
        // to their playing values.
        Player_Fire.isLive = true;
        Player_Fire2.isLive = true;

        Player_Bomb_State.BombState = true;

        Player_Move.isLive = true;
        Player_Move2.isLive = true;

        Player_SubWeapon_State.isLive = true;

        Player_Life_State.isHitTime = true;

        FirstOnlyNoticeKey.KeyNoticeOnOff = true;

        TutorialNoticeNumber.FirstDelayTime = 6;
        TutorialNoticeNumber.TutorialNoticeStep = 1;
        TutorialNoticeNumber.StepDelay = 6;
        TutorialNoticeNumber.Step2OnOff = true;
        TutorialNoticeNumber.Step5OnOff = true;
        TutorialNoticeNumber.Step7OnOff = true;
        TutorialNoticeNumber.NoticeEndOnOff = true;

        FieldToBoss.timer = 0;
        Clear_Screen_Timer.timer = 0;
    }

    IEnumerator StageWord2()
    {
        yield return new WaitForSeconds(1);

        Sound.Play();

        // Values 1, 2 and 3 each pick a set. Any other value plays the sound but shows no title.
        if (Icon4.BtnCount4 == 1)
        {
            StageWord.gameObject.SetActive(true);
            StageWord1.gameObject.SetActive(true);

            yield return new WaitForSeconds(3);

            // With ignoreTimeScale false, the fade follows Time.timeScale.
            StageWord.CrossFadeAlpha(0, 4, false);
            StageWord1.CrossFadeAlpha(0, 4, false);
        }

        if (Icon4.BtnCount4 == 2)
        {
            StageWord_J.gameObject.SetActive(true);
            StageWord1_J.gameObject.SetActive(true);

            yield return new WaitForSeconds(3);

            StageWord_J.CrossFadeAlpha(0, 4, false);
            StageWord1_J.CrossFadeAlpha(0, 4, false);
        }

        if (Icon4.BtnCount4 == 3)
        {
            StageWord_E.gameObject.SetActive(true);
            StageWord1_E.gameObject.SetActive(true);

            yield return new WaitForSeconds(3);

            StageWord_E.CrossFadeAlpha(0, 4, false);
            StageWord1_E.CrossFadeAlpha(0, 4, false);
        }
    }

}
