/*
 * The stage 1 talk before the boss, in TextBoxManager3's form. From FieldEndTime - 11 the player
 * cannot fire; from FieldEndTime the box opens, each Z shows the next line (12 of them; the 13th
 * Z closes the box) and C skips to the end. currentLine then stays at 13, OnOffDelay counts down
 * from 7 to 0 and firing comes back just before it reaches 0. The lines come from NFile (names)
 * and DFile (dialogue), one per line, or else from NtextLines / DtextLines as set in the scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TextBoxMgr1 : MonoBehaviour
{
    public GameObject Notice;
    public GameObject textBox;
    /// <summary>
    /// Static, so other scripts read it too. Values 0 to 11 index the next line to show, 12 means
    /// the last line is on screen, and 13 is set by EndDialogue as the end. OnEnable puts it back
    /// to 0.
    /// </summary>
    public static int currentLine = 0;
    public Text theName;
    public TextAsset NFile;
    public Text theDialogue;
    public TextAsset DFile;

    public string[] NtextLines;
    public string[] DtextLines;

    public float typingSpeed;
    bool isTyping = false;
    /// <summary>
    /// Static and set only here, so enabling the component again does not reset it. Update lowers
    /// it once currentLine passes 12 and holds it at 0.
    /// </summary>
    public static float OnOffDelay = 7f;
    /// <summary>
    /// Lets the block that turns firing back on run only once, since that block clears this flag on
    /// its first pass.
    /// </summary>
    public bool PlayerControlable = true;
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
            // The countdown below sits outside this check, so it keeps running while Pause.Switch
            // or Player_Life_State.Switch is set.
            NextDialogue();
        }
        if (currentLine > 12)
        {
            OnOffDelay -= Time.deltaTime;
            if (OnOffDelay <= 0f)
            {
                OnOffDelay = 0f;
            }
        }
    }

    void NextDialogue()
    {
        // Firing is locked every frame from 11 seconds before FieldEndTime until the talk ends.
        // With FieldEndTime at 60, the lock starts at timer 49 and the box opens at 60.
        if (FieldToBoss.timer >= FieldToBoss.FieldEndTime - 11.00f && currentLine <= 12)
        {
            Player_Fire.isLive = false;
            Player_Fire2.isLive = false;
            Player_SubWeapon_State.isLive = false;
            Player_Weapon_State.IsFirePossible = false;
            Player_Bomb_State.BombState = false;
            Player_Bomb_State2.BombState = false;
        }

        if (FieldToBoss.timer >= FieldToBoss.FieldEndTime)
        {
            // OnOffDelay starts at 7 and falls by Time.deltaTime, so this passes about 6.5 seconds
            // after the talk ends.
            if (currentLine > 12 && OnOffDelay < 0.5f && PlayerControlable == true)
            {
                Player_Fire.isLive = true;
                Player_Fire2.isLive = true;
                Player_SubWeapon_State.isLive = true;
                Player_Weapon_State.IsFirePossible = true;
                Player_Bomb_State.BombState = true;
                Player_Bomb_State2.BombState = true;
                PlayerControlable = false;
            }

            if (currentLine >= 0 && currentLine <= 12)
            {
                textBox.SetActive(true);
                // The notice shows only before the first Z and while the first line is up
                // (currentLine 0 or 1).
                Notice.SetActive(currentLine <= 1);

                // Z waits until the scrolling line has finished, but C ends the talk even
                // mid-line.
                if (Input.GetKeyDown(KeyCode.Z) && isTyping == false)
                {
                    // the 13th Z closes the box
                    if (currentLine == 12)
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
    }

    void EndDialogue()
    {
        // Any value above 12 shuts the box branch in NextDialogue and starts the countdown in
        // Update.
        currentLine = 13;
        // A running TextScroll sees this after its current wait, leaves its loop and writes its
        // whole line.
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
        // The loop stops one character short, and the full line is written after it. For "Hello"
        // it adds H, e, l, l with a wait after each, then sets "Hello". A string of length 0 or 1
        // skips the loop.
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
