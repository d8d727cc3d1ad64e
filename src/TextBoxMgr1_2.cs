/*
 * The stage 1 talk after the boss, in TextBoxManager3_2's form. It starts when the boss's HP is
 * gone: the box opens, firing stays locked and BossAppearImpendingNotice is set ready for the
 * next boss. Each Z shows the next line (4 of them; the 5th Z closes the box) and C skips to the
 * end. currentLine then stays at 5, which Player_Life_State takes as the end of the talk. The
 * lines come from NFile (names) and DFile (dialogue), one per line, or else from NtextLines /
 * DtextLines as set in the scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TextBoxMgr1_2 : MonoBehaviour
{
    public GameObject Notice;
    public GameObject textBox;
    public static int currentLine = 0;
    public Text theName;
    public TextAsset NFile;
    public Text theDialogue;
    public TextAsset DFile;

    public string[] NtextLines;
    public string[] DtextLines;

    public float typingSpeed;
    bool isTyping = false;
    public bool isSprite;
    public Image theImage;
    public Sprite[] IFile;

    AudioSource talkingSound;
    public AudioClip talkingAudio;

    void Start()
    {
        talkingSound = gameObject.AddComponent<AudioSource>();
        talkingSound.clip = talkingAudio;
        talkingSound.loop = false;
        talkingSound.volume = Icon4.EffectSoundRealVolume;

        if (NFile != null && DFile != null)
        {
            NtextLines = NFile.text.Split('\n');
            DtextLines = DFile.text.Split('\n');
        }

        textBox.SetActive(false);
        Notice.SetActive(false);
    }

    private void OnEnable()
    {
        currentLine = 0;
    }

    private void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if (BossesBody_Common.NowHP > 0)
            {
                textBox.SetActive(false);
                Notice.SetActive(false);
            }
            if (BossesBody_Common.NowHP <= 0)
            {
                NextDialogue();
            }
        }
    }

    void NextDialogue()
    {
        Player_Fire.isLive = false;
        Player_Fire2.isLive = false;
        Player_SubWeapon_State.isLive = false;
        Player_Weapon_State.IsFirePossible = false;
        Player_Bomb_State.BombState = false;
        Player_Bomb_State2.BombState = false;

        BossAppearImpendingNotice.PlayerControlOnOff = true;

        if (currentLine <= 4)
        {
            textBox.SetActive(true);
            Notice.SetActive(currentLine <= 1);

            if (Input.GetKeyDown(KeyCode.Z) && isTyping == false)
            {
                // the 5th Z closes the box
                if (currentLine == 4)
                {
                    EndDialogue();
                }
                else
                {
                    if (isSprite == true)
                    {
                        theImage.sprite = IFile[currentLine];
                    }
                    theName.text = NtextLines[currentLine];
                    StartCoroutine(TextScroll(DtextLines[currentLine]));
                    talkingSound.Play();
                    currentLine += 1;
                }
            }
            else if (Input.GetKeyDown(KeyCode.C))
            {
                EndDialogue();
            }
        }
    }

    void EndDialogue()
    {
        currentLine = 5;
        isTyping = false;
        Notice.SetActive(false);
        theName.gameObject.SetActive(false);
        theDialogue.gameObject.SetActive(false);
        if (isSprite == true)
        {
            theImage.gameObject.SetActive(false);
        }
        textBox.SetActive(false);
    }

    private IEnumerator TextScroll(string lineOfText)
    {
        int letter = 0;
        theDialogue.text = "";
        isTyping = true;
        while (isTyping && (letter < lineOfText.Length - 1))
        {
            theDialogue.text += lineOfText[letter];
            letter += 1;
            yield return new WaitForSeconds(typingSpeed);
        }
        theDialogue.text = lineOfText;
        isTyping = false;
    }
}
