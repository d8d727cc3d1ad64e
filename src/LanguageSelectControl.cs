/*
 * Lets the player choose a language with the left and right arrows and confirm with Z.
 * SelectNumber 1, 2 and 3 show the Korean, Japanese and English notice and label, and the arrow is
 * hidden at each end of the range. Confirming copies the choice into Icon4.BtnCount4, saves it
 * together with a confirm flag to PlayerPrefs, and loads the IntroNotice scene on the same frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LanguageSelectControl : MonoBehaviour
{
    public GameObject Temp_NoticeWord_KOR;
    public GameObject Temp_NoticeWord_JPN;
    public GameObject Temp_NoticeWord_ENG;

    public Image Korean;
    public Image Japanese;
    public Image English;

    public Image Arrow_Left;
    public Image Arrow_Right;

    /// <summary>
    /// Clamped to 1..3; it starts at its serialized value, not at the saved language.
    /// </summary>
    public int SelectNumber = 1;



    /// <summary>
    /// Static, so once it is set to 1 it stays 1 for the rest of the run, and any later Update of
    /// this component saves and loads IntroNotice straight away.
    /// </summary>
    public static int FirstOnOff = 0;
    public static int FirstOnOffSave;

    private AudioSource MovingSound;
    public AudioClip MovingAudio;

    // Start is called before the first frame update
    void Start()
    { 
        // Falls back to Icon4.BtnCount_4 when no language has been saved yet.
        Icon4.BtnCount4 = PlayerPrefs.GetInt("ButtonValue4", Icon4.BtnCount_4);

        MovingSound = gameObject.AddComponent<AudioSource>();
        MovingSound.clip = MovingAudio;
        MovingSound.loop = false;
        MovingSound.volume = Icon4.EffectSoundRealVolume;

    }



    // Update is called once per frame
    void Update()
    {
        FirstOnOffSave = FirstOnOff;

        // Keeps BtnCount_4 equal to BtnCount4, so the fallback used in Start matches the current
        // choice.
        Icon4.BtnCount_4 = Icon4.BtnCount4;

        if(Input.GetKeyDown(KeyCode.LeftArrow))
        {
            SelectNumber -= 1;

            if(SelectNumber <= 1)
            {
                SelectNumber = 1;
            }
        }

        if(Input.GetKeyDown(KeyCode.RightArrow))
        {
            SelectNumber += 1;

            if(SelectNumber >= 3)
            {
                SelectNumber = 3;
            }
        }
        if (Input.GetKeyDown(KeyCode.Z))
        {
            // Each branch sets BtnCount4 to SelectNumber: 1 Korean, 2 Japanese, 3 English.
            if(SelectNumber == 1)
            {
                Icon4.BtnCount4 = 1;
            }
            if(SelectNumber == 2)
            {
                Icon4.BtnCount4 = 2;
            }
            if(SelectNumber == 3)
            {
                Icon4.BtnCount4 = 3;
            }

            FirstOnOff = 1;
        }


        // Runs on the confirming frame; LoadScene takes effect on a later frame, so the display
        // code below still runs once.
        if (FirstOnOff == 1)
        {
            PlayerPrefs.SetInt("ButtonValue4", Icon4.BtnCount4);
            PlayerPrefs.SetInt("SaveConfirm", FirstOnOff);
            PlayerPrefs.Save();
            SceneManager.LoadScene("IntroNotice");
        }

        if(SelectNumber == 1)
        {
            Temp_NoticeWord_KOR.gameObject.SetActive(true);
            Temp_NoticeWord_JPN.gameObject.SetActive(false);
            Temp_NoticeWord_ENG.gameObject.SetActive(false);

            Korean.gameObject.SetActive(true);
            Japanese.gameObject.SetActive(false);
            English.gameObject.SetActive(false);

            Arrow_Left.gameObject.SetActive(false);
            Arrow_Right.gameObject.SetActive(true);
        }
        if (SelectNumber == 2)
        {
            Temp_NoticeWord_KOR.gameObject.SetActive(false);
            Temp_NoticeWord_JPN.gameObject.SetActive(true);
            Temp_NoticeWord_ENG.gameObject.SetActive(false);

            Korean.gameObject.SetActive(false);
            Japanese.gameObject.SetActive(true);
            English.gameObject.SetActive(false);

            Arrow_Left.gameObject.SetActive(true);
            Arrow_Right.gameObject.SetActive(true);
        }

        if(SelectNumber == 3)
        {
            Temp_NoticeWord_KOR.gameObject.SetActive(false);
            Temp_NoticeWord_JPN.gameObject.SetActive(false);
            Temp_NoticeWord_ENG.gameObject.SetActive(true);

            Korean.gameObject.SetActive(false);
            Japanese.gameObject.SetActive(false);
            English.gameObject.SetActive(true);

            Arrow_Left.gameObject.SetActive(true);
            Arrow_Right.gameObject.SetActive(false);
        }
    }
}
