using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TextBoxManager3_2 : MonoBehaviour
{
    public GameObject Notice;
    public GameObject textBox;
    /// <summary>
    /// Static, so the line index is shared by every instance; OnEnable and DisableTextBox reset it
    /// to 0.
    /// </summary>
    public static int currentLine = 0;
    public Text theName;
    public TextAsset NFile;
    public Text theDialogue;
    public TextAsset DFile;
    public bool ActiveControler = true;

    public string[] NtextLines;
    public string[] DtextLines;
    public int endAtLine;
    public bool isChoiceSentence;
    public int setChoice;

    public bool canTyping;
    public float typingSpeed;
    public float BwaitTime = 1.0f;
    bool isTyping = false;
    bool cancelTyping = false;
    bool nextbutton = false;
    public static bool Dialoguing = true;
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

        textBox.gameObject.SetActive(false);
        Notice.gameObject.SetActive(false);
    }

    private void OnEnable()
    {
        currentLine = 0;
    }


    void ReadyDialogue()
    {
        if (NFile != null && DFile != null)
        {
            NtextLines = (NFile.text.Split('\n'));
            DtextLines = (DFile.text.Split('\n'));
        }
        if (endAtLine == 0)
        {
            endAtLine = NtextLines.Length - 1;
        }
        if (canTyping == true)
        {
            NextDialogue();
            DnextButton();
        }
        else
        {
            NextText();
            EnextButton();
        }
        if (ActiveControler == false)
        {
            GameObject.Find("UI").transform.Find("Canvas").transform.Find("PlayerControler").gameObject.SetActive(false);
        }

        if (isChoiceSentence)
        {
            GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("Choice").gameObject.SetActive(false);
        }
    }

    private void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // Hidden every frame while the boss is alive, so the box cannot show early even if
            // another script enables it.
            if (BossesBody_Common.NowHP > 0)
            {
                textBox.gameObject.SetActive(false);
                Notice.gameObject.SetActive(false);
            }
            if (BossesBody_Common.NowHP <= 0)
            {
                NextDialogue();
            }
        }
    }

    void NextDialogue()
    {
        textBox.gameObject.SetActive(true);

        // Runs every frame while NowHP is zero or below, so these stay off for that whole time,
        // including after the last line.
        Player_Fire.isLive = false;
        Player_SubWeapon_State.isLive = false;
        Player_Weapon_State.IsFirePossible = false;
        Player_Bomb_State.BombState = false;
        Player_Bomb_State2.BombState = false;

        BossAppearImpendingNotice.PlayerControlOnOff = true;

        if (currentLine <= 1)
        {
            Notice.gameObject.SetActive(true);
            Dialoguing = false;
        }
        else
        {
            Notice.gameObject.SetActive(false);
        }

        if (Input.GetKeyDown(KeyCode.Z))
        {
            if (isTyping == false)
            {
                if (isSprite == true)
                {
                    theImage.sprite = IFile[currentLine];
                }
                theName.text = NtextLines[currentLine];
                // On the end line no typing starts, so the dialogue text keeps the previous line
                // while the name updates.
                if (currentLine != endAtLine)
                {
                    StartCoroutine("TextScroll");
                    if (currentLine < 7)
                    {
                        talkingSound.Play();
                    }
                }
                currentLine += 1;
                if (currentLine > 6 )
                {
                    currentLine = 7;
                    Dialoguing = true;
                    Notice.gameObject.SetActive(false);
                    theName.gameObject.SetActive(false);
                    theDialogue.gameObject.SetActive(false);
                    theImage.gameObject.SetActive(false);
                }
            }
            else if (isTyping == true && cancelTyping == true)
            {
                cancelTyping = true;
            }
            if (isChoiceSentence == true && currentLine == setChoice)
            {
                ChoiceDialogue();
            }

        }
        if (Input.GetKeyDown(KeyCode.C))
        {
            currentLine = 7;
            if (currentLine > 6 )
            {
                currentLine = 7;
                Dialoguing = true;
                Notice.gameObject.SetActive(false);
                theName.gameObject.SetActive(false);
                theDialogue.gameObject.SetActive(false);
                theImage.gameObject.SetActive(false);
            }

        }
    }

    void NextText()
    {
        if (isTyping == false)
        {
            if (isSprite == true)
            {
                theImage.sprite = IFile[currentLine];
            }
            theName.text = NtextLines[currentLine];
            theDialogue.text = DtextLines[currentLine];
            currentLine += 1;
            // The box closes once the index passes endAtLine; DisableTextBox then sets the index
            // back to 0.
            if (currentLine > endAtLine)
            {
                DisableTextBox();
            }
        }
        else if (isTyping == true && cancelTyping == true)
        {
            cancelTyping = true;
        }
        if (isChoiceSentence == true && currentLine == setChoice)
        {
            ChoiceDialogue();
        }
    }

    private IEnumerator TextScroll()
    {
        // Reads the line at the index current when the coroutine starts. StartCoroutine runs this
        // part before NextDialogue increments the index.
        string lineOfText = DtextLines[currentLine];
        int letter = 0;
        theDialogue.text = "";
        isTyping = true;
        cancelTyping = false;
        // Types one character per typingSpeed seconds and stops one short of the last; the whole
        // line is assigned after the loop.
        while (isTyping && cancelTyping == false && (letter < lineOfText.Length - 1))
        {
            theDialogue.text += lineOfText[letter];
            letter += 1;
            yield return new WaitForSeconds(typingSpeed);
        }
        theDialogue.text = lineOfText;
        isTyping = false;
        cancelTyping = false;
        // Waits BwaitTime before showing the next button, and skips it when the already-advanced
        // index is the choice line.
        yield return new WaitForSeconds(BwaitTime);
        if (!isChoiceSentence)
        {
            EnextButton();
        }
        else if (isChoiceSentence && currentLine != setChoice)
        {
            EnextButton();
        }
    }
    public void nextButtonControl()
    {
        if (canTyping)
        {
            NextDialogue();
        }
        else
        {
            NextText();
            talkingSound.Play();
        }
    }

    void EnextButton()
    {
        if (nextbutton == false)
        {
            GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("nextButton").gameObject.SetActive(true);
            nextbutton = true;
        }
    }

    void DnextButton()
    {
        if (nextbutton == true)
        {
            GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("nextButton").gameObject.SetActive(false);
            nextbutton = false;
        }
    }

    void ChoiceDialogue()
    {
        DnextButton();
        GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("Choice").gameObject.SetActive(true);
    }
    public void EnableTextBox()
    {
        OnEnable();

    }
    /// <summary>
    /// Besides hiding the box, this restores the player controller when ActiveControler is false.
    /// It also stops any running TextScroll by name, matching how the coroutine was started.
    /// </summary>
    public void DisableTextBox()
    {
        currentLine = 0;

        if (ActiveControler == false)
        {
            GameObject.Find("UI").transform.Find("Canvas").transform.Find("PlayerControler").gameObject.SetActive(true);
        }

        if (isSprite == true)
        {
            GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Image").gameObject.SetActive(false);
        }
        if (isChoiceSentence == true)
        {
            GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("Choice").gameObject.SetActive(false);
        }
        StopCoroutine("TextScroll");
        isTyping = false;
        textBox.SetActive(false);
    }

}
