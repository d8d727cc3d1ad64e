/*
 * Runs the tutorial dialogue. Each Z press shows the next speaker name, starts TextScroll to type
 * the matching line letter by letter, and plays a talking sound. While currentLine is 8 or less,
 * it holds player firing, bombs and hit detection off through other classes' static flags. At 9 it
 * hides the dialogue UI and turns those flags back on once, guarded by Change. C jumps straight to
 * 9. currentLine is static, so DialoguePanelOnOff and other readers share it. The next button and
 * Choice objects are reached by name through the UI/Canvas/TextBox/Button hierarchy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Dialogue_Tutorial : MonoBehaviour
{
    /*
        InformationConsole
        [캐릭터 이름][대화 내용][플레이어 컨트롤러의 활성화 여부]
        현재는 캐릭터 이름, 대화 내용 모두 유니티 내부의 Text 텍스트 박스를 활용해서 사용똬
    */

    
    public GameObject Notice;
    public GameObject Notice_Esc;
    /// <summary>
    /// When false, ReadyDialogue hides the PlayerControler object and DisableTextBox shows it
    /// again.
    /// </summary>
    public bool ActiveControler = true;


    //=========================================Name Area=========================================
    public Text theName;
    public TextAsset NFile;
    //===========================================================================================
    
    //=======================================Dialogue Area=======================================
    public Text theDialogue;
    public TextAsset DFile;
    public float BwaitTime = 1f;
    //===========================================================================================

    //========================================Check Value========================================
    //=======================Name/Dialogue의 내용이 저장될 문자열 배열========================
    /*
    string 배열의 String 내용이 Name/Dialogue에 보여질 내용이라 생각하면 편함!!
    */
    public string[] NtextLines;
    public string[] DtextLines;
    //========================================================================================
    //======================현재 대사가 몇 번째 줄에서 출력중인지를 나타냄======================
    public static int currentLine;
    //========================================================================================
    //==========================대화의 종료 줄을 설정하는 것에 사용됨==========================
    /*
    endAtLine의 초기값이 0인데 이러면 String 배열에 담겨있는
    배열적 길이에 따라 자동으로 종료되도록 설계했음
    */
    public int endAtLine;
    //========================================================================================
    //==========================대상인물 출력에 따른 확인 변수==========================
    public bool isChoiceSentence;
    /// <summary>
    /// The value of currentLine, checked right after it is incremented, at which the Choice buttons
    /// replace the next button when isChoiceSentence is set.
    /// </summary>
    public int setChoice;
    //====================================================================================================
    //===========================================================================================

    //=================Typing Effect===================
    public bool canTyping;
    /// <summary>
    /// Seconds TextScroll waits between letters.
    /// </summary>
    public float typingSpeed;
    /// <summary>
    /// TextScroll sets isTyping while it types and holds cancelTyping false, so Z presses during
    /// typing neither advance nor cancel.
    /// </summary>
    private bool isTyping = false;
    private bool cancelTyping = false;
    /* isTyping = 텍스트가 타이핑 효과처럼 출력되도록 하는 변수
       cancelTyping = 대사의 중복호출을 막는 변수
    */

    private bool nextbutton;
    //==================================================

    //==================Image Control=================
    public bool isSprite;
    public Image theImage;
    /// <summary>
    /// Sprites indexed by currentLine in step with the text lines, used only when isSprite is set.
    /// </summary>
    public Sprite[] IFile;
    //================================================

    //=====================================================Sound Setting======================================================
    AudioSource talkingSound;
    public AudioClip talkingAudio;
    //========================================================================================================================

    void Start() 
    {
        //==========================================================sound==========================================================
        talkingSound = gameObject.AddComponent<AudioSource>();
        talkingSound.clip = talkingAudio;
        talkingSound.loop = false;
        talkingSound.volume = Icon4.EffectSoundRealVolume;
        //==========================================================sound==========================================================

        Notice.gameObject.SetActive(true);
        Notice_Esc.gameObject.SetActive(true);
        theName.gameObject.SetActive(true);
        theDialogue.gameObject.SetActive(true);
        theImage.gameObject.SetActive(true);
    }
    static Dialogue_Tutorial()
    {
        
    }
    public void EnableTextBox() 
    {
        // This only resets currentLine to 0 through OnEnable, and because the field is static it
        // also rewinds what DialoguePanelOnOff reads.
        OnEnable();
    }

    public void DisableTextBox() 
    {
        currentLine = 0;
        
        // GameObject.Find locates only an active object named UI, while Transform.Find also
        // reaches inactive children, so UI must be active and the child names must match exactly.
        if(!ActiveControler)
          GameObject.Find("UI").transform.Find("Canvas").transform.Find("PlayerControler").gameObject.SetActive(true);

        if(isSprite)
           GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Image").gameObject.SetActive(false);
        
        if(isChoiceSentence)
           GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("Choice").gameObject.SetActive(false);

        // Stopping by name matches the string-based StartCoroutine("TextScroll") call.
        StopCoroutine("TextScroll");
        isTyping = false;
    }
    private void ReadyDialogue()
    {
        // If either asset is unassigned, the arrays keep what the inspector holds; splitting on
        // '\n' alone leaves any '\r' at line ends, and a trailing newline adds an empty last line.
        if (NFile != null && DFile != null) 
        {
            NtextLines = (NFile.text.Split('\n'));
            DtextLines = (DFile.text.Split('\n'));
        }
        
        // An endAtLine of 0 means stopping after the last name line; for example, 10 lines give
        // endAtLine 9.
        if(endAtLine == 0)
        endAtLine = NtextLines.Length - 1;

        // The typed path hides the next button, while the instant path shows the first line at
        // once and reveals the button.
        if(canTyping)
        {
            NextDialogue();
            DnextButton();
        }
           
        else
        {
            NextText();
            EnextButton();
        }

        if(!ActiveControler)
          GameObject.Find("UI").transform.Find("Canvas").transform.Find("PlayerControler").gameObject.SetActive(false);
        
        if(isChoiceSentence)
           GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("Choice").gameObject.SetActive(false);
        

    }
    private void OnEnable()
    {
         currentLine = 0;
    }
    public bool Change = true;
    void Update()
    {
        // Pausing, or Player_Life_State.Switch being set, freezes both the input handling and the
        // flag updates in NextDialogue.
        if(Pause.Switch == false && Player_Life_State.Switch == false)
          NextDialogue();
    }

    private void NextDialogue()
    {
        if(currentLine <= 8)
        {
            Player_Fire.isLive = false;
            Player_Fire2.isLive = false;
            Player_SubWeapon_State.isLive = true;

            Player_Weapon_State.IsFirePossible = false;

            Player_Life_State.isHitTime = false;

            Player_Bomb_State.BombState = false;
            
            Player_Bomb_State2.BombState = false;
        }

        if(currentLine >= 9 && Change == true)
        {
            Player_Fire.isLive = true;
            Player_Fire2.isLive = true;
            Player_SubWeapon_State.isLive = true;

            Player_Weapon_State.IsFirePossible = true;

            Player_Life_State.isHitTime = true;

            Player_Bomb_State.BombState = true;
            
            Player_Bomb_State2.BombState = true;

            Change = false;
        }
        if(Input.GetKeyDown(KeyCode.Z))
        {
            // StartCoroutine runs TextScroll up to its first yield at once, so it reads DtextLines
            // at the current index before the increment below.
            if(!isTyping)
            {
                if(isSprite)
                  theImage.sprite = IFile[currentLine];
                
                theName.text = NtextLines[currentLine];
                StartCoroutine("TextScroll"); 
                
                if(currentLine < 9)
                talkingSound.Play();
                
                currentLine += 1;

                // Pressing Z on index 8 increments to 9 and hides the whole dialogue UI in the
                // same frame. Later Z presses still index the arrays at 9, so the arrays need at
                // least ten entries.
                if(currentLine > 8) 
                {
                    currentLine = 9;
                    Notice.gameObject.SetActive(false);
                    Notice_Esc.gameObject.SetActive(false);
                    theName.gameObject.SetActive(false);
                    theDialogue.gameObject.SetActive(false);
                    theImage.gameObject.SetActive(false);
                }
            }

            else if(isTyping && cancelTyping)
            {
                cancelTyping = true;
                DisableTextBox();
            }

            // This comparison comes after the increment, so setChoice is the index that follows
            // the line just shown.
            if (isChoiceSentence == true && currentLine == setChoice)
            {
                this.ChoiceDialogue();
            }
        }

        if(Input.GetKeyDown(KeyCode.C))
        {
            // This skips the dialogue, and the next frame sees currentLine at 9 and unlocks the
            // player through the Change block.
            currentLine = 9;
            
            if(currentLine > 8) 
            {
                currentLine = 9;
            }

            Notice.gameObject.SetActive(false);
            Notice_Esc.gameObject.SetActive(false);
            theName.gameObject.SetActive(false);
            theDialogue.gameObject.SetActive(false);
            theImage.gameObject.SetActive(false);
        }
        
    }

    /// <summary>
    /// The instant path copies a whole line, advances, and closes the box once it passes endAtLine;
    /// for example, with endAtLine 9, showing index 9 moves currentLine to 10 and DisableTextBox
    /// resets it to 0.
    /// </summary>
    private void NextText()
    {
        if(!isTyping)
        {
            if(isSprite)
                  theImage.sprite = IFile[currentLine];

            theName.text = NtextLines[currentLine];
            theDialogue.text = DtextLines[currentLine];

            currentLine++;

            if(currentLine > endAtLine)
            DisableTextBox();
        }

        else if(isTyping && cancelTyping)
        cancelTyping = true;

        if (isChoiceSentence == true && currentLine == setChoice)
        {
            this.ChoiceDialogue();
        }
    }

    private IEnumerator TextScroll()
    {
        string lineOfText = DtextLines[currentLine];
        int letter = 0;
        theDialogue.text = "";
        isTyping = true;
        cancelTyping = false;
        // The loop types every character but the last, and the full line is written afterwards;
        // for "Hello" it adds four letters over four typingSpeed waits.
        while(isTyping && !cancelTyping && (letter < lineOfText.Length - 1))
        {
            theDialogue.text += lineOfText[letter];
            letter += 1;
            yield return new WaitForSeconds(typingSpeed);
        }
        theDialogue.text = lineOfText;
        isTyping = false;
        cancelTyping = false;
        
        // After BwaitTime the next button appears, unless this is a choice dialogue and
        // currentLine, already incremented by the caller, equals setChoice.
        yield return new WaitForSeconds(BwaitTime);
        
        if(isChoiceSentence == false)
        EnextButton();
        else if(isChoiceSentence == true)
        {
            if(currentLine != setChoice)
            EnextButton();
        }
    }

    //==============================Dialogue Function===============================
    public void nextButtonControl()
    {
        // With canTyping, NextDialogue advances only when Z or C is down in the same frame, while
        // the instant path advances directly and plays the sound.
        if(canTyping)
        NextDialogue();
        else
        {
            NextText();
            talkingSound.Play();
        }
    }

    private void EnextButton()
    {
        // nextbutton mirrors the button's visibility, so the hierarchy lookup runs only when the
        // visibility changes.
        if(nextbutton == false)
        {
            GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("nextButton").gameObject.SetActive(true);
            nextbutton = true;
        }
    }
    private void DnextButton()
    {
        if(nextbutton == true)
        {
            GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("nextButton").gameObject.SetActive(false);
            nextbutton = false;
        }
    }

    private void ChoiceDialogue()
    {
        DnextButton();
        GameObject.Find("UI").transform.Find("Canvas").transform.Find("TextBox").transform.Find("Button").transform.Find("Choice").gameObject.SetActive(true);    
    }
    //==============================================================================
}
