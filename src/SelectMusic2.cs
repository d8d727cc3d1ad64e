/*
 * Runs a music-selection list. The Up and Down arrow keys move this object's cursor by 100 units
 * and step BtnCount through entries 10 to 18, and releasing Z plays the track tied to the current
 * entry while stopping the other eight. Start builds one AudioSource per clip on this GameObject,
 * copies volume levels from the static Icon4 fields, and hides one of two sets of title images
 * depending on Icon4.BtnCount4. Update handles input each frame, marks the chosen title by
 * lowering its alpha to 80, and ends by calling Boundary, which pulls the cursor back into a fixed
 * viewport rectangle. Pressing Up from entry 10 sets BtnCount to 9 and loads the MusicRoom scene
 * in that same frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SelectMusic2 : MonoBehaviour
{
    /// <summary>
    /// Every private AudioSource field stays null until Start runs. Unity calls Start before this
    /// component's first Update, and Update relies on that order when it calls Play and Stop on
    /// these fields.
    /// </summary>
    private AudioSource Moveaudio;
    /// <summary>
    /// Each public AudioClip is assigned in the Inspector, since public MonoBehaviour fields are
    /// serialized. Start hands each clip to the private source declared just above it.
    /// </summary>
    public AudioClip MoveSound;
    private AudioSource Selectaudio;
    public AudioClip SelectSound;
    
    /// <summary>
    /// Each field ending in "_2" or "2" is the looping source created for the public clip declared
    /// on the next line. Nine of these sources exist, one for each list entry from 10 to 18.
    /// </summary>
    private AudioSource BGM5_1_2;
    public AudioClip BGM5_1;
    private AudioSource BGM5_2_2;
    public AudioClip BGM5_2;
    private AudioSource BGM6_1_2;
    public AudioClip BGM6_1;
    private AudioSource BGM6_2_2;
    public AudioClip BGM6_2;
    private AudioSource BGM7_1_2;
    public AudioClip BGM7_1;
    private AudioSource BGM7_2_2;
    public AudioClip BGM7_2;
    private AudioSource EndingBGM2;
    public AudioClip EndingBGM;
    private AudioSource Ending_2BGM2;
    public AudioClip Ending_2BGM;
    private AudioSource CharaBGM2;
    public AudioClip CharaBGM;

    // 選択中のボタンを取得
    public int BtnCount = 10;
    /// <summary>
    /// Name10 to Name18 line up with BtnCount values 10 to 18, and the _J images below follow the
    /// same numbering. Which of the two sets is shown depends on Icon4.BtnCount4.
    /// </summary>
    public Image Name10;
    public Image Name11;
    public Image Name12;
    public Image Name13;
    public Image Name14;
    public Image Name15;
    public Image Name16;
    public Image Name17;
    public Image Name18;
    /// <summary>
    /// The _J set mirrors Name10 to Name18 entry for entry. Code elsewhere in this class never
    /// shows both sets at once.
    /// </summary>
    public Image Name10_J;
    public Image Name11_J;
    public Image Name12_J;
    public Image Name13_J;
    public Image Name14_J;
    public Image Name15_J;
    public Image Name16_J;
    public Image Name17_J;
    public Image Name18_J;
    
    // Start is called before the first frame update
    void Start()
    {
        // AddComponent attaches a new AudioSource on every Start, so this GameObject ends up with
        // eleven sources. Looping is off here, so each move or select press plays its sound once.
        Moveaudio = gameObject.AddComponent<AudioSource>();
        Moveaudio.clip = MoveSound;
        Moveaudio.loop = false;
        Selectaudio = gameObject.AddComponent<AudioSource>();
        Selectaudio.clip = SelectSound;
        Selectaudio.loop = false;

        // The music sources loop, so a chosen track repeats until another Z press on a different
        // entry stops it.
        BGM5_1_2 = gameObject.AddComponent<AudioSource>();
        BGM5_1_2.clip = BGM5_1;
        BGM5_1_2.loop = true;
        BGM5_2_2 = gameObject.AddComponent<AudioSource>();
        BGM5_2_2.clip = BGM5_2;
        BGM5_2_2.loop = true;
        BGM6_1_2 = gameObject.AddComponent<AudioSource>();
        BGM6_1_2.clip = BGM6_1;
        BGM6_1_2.loop = true;
        BGM6_2_2 = gameObject.AddComponent<AudioSource>();
        BGM6_2_2.clip = BGM6_2;
        BGM6_2_2.loop = true;
        BGM7_1_2 = gameObject.AddComponent<AudioSource>();
        BGM7_1_2.clip = BGM7_1;
        BGM7_1_2.loop = true;
        BGM7_2_2 = gameObject.AddComponent<AudioSource>();
        BGM7_2_2.clip = BGM7_2;
        BGM7_2_2.loop = true;

        // These three sources are created in a different order from their field declarations. The
        // order has no effect, because each source is reached only through its own field.
        CharaBGM2 = gameObject.AddComponent<AudioSource>();
        CharaBGM2.clip = CharaBGM;
        CharaBGM2.loop = true;
        EndingBGM2 = gameObject.AddComponent<AudioSource>();
        EndingBGM2.clip = EndingBGM;
        EndingBGM2.loop = true;
        Ending_2BGM2 = gameObject.AddComponent<AudioSource>();
        Ending_2BGM2.clip = Ending_2BGM;
        Ending_2BGM2.loop = true;
        
        // Volumes are copied once here. Update re-reads Icon4.EffectSoundRealVolume on every move
        // or select press, but it never re-reads Icon4.BGMRealVolume, so the music sources keep
        // the level read at Start.
        Moveaudio.volume = Icon4.EffectSoundRealVolume;
        Selectaudio.volume = Icon4.EffectSoundRealVolume;
        BGM5_1_2.volume = Icon4.BGMRealVolume;
        BGM5_2_2.volume = Icon4.BGMRealVolume;
        BGM6_1_2.volume = Icon4.BGMRealVolume;
        BGM6_2_2.volume = Icon4.BGMRealVolume;
        BGM7_1_2.volume = Icon4.BGMRealVolume;
        BGM7_2_2.volume = Icon4.BGMRealVolume;
        EndingBGM2.volume = Icon4.BGMRealVolume;
        Ending_2BGM2.volume = Icon4.BGMRealVolume;
        CharaBGM2.volume = Icon4.BGMRealVolume;

        // Mode 1 sets the _J titles to alpha 0, which makes them invisible while leaving the
        // images enabled. Any BtnCount4 value other than 1 or 2 hides neither set.
        if (Icon4.BtnCount4 == 1)
        {
            Name10_J.color = new Color32(255,255,255,0);
            Name11_J.color = new Color32(255,255,255,0);
            Name12_J.color = new Color32(255,255,255,0);
            Name13_J.color = new Color32(255,255,255,0);
            Name14_J.color = new Color32(255,255,255,0);
            Name15_J.color = new Color32(255,255,255,0);
            Name16_J.color = new Color32(255,255,255,0);
            Name17_J.color = new Color32(255,255,255,0);
            Name18_J.color = new Color32(255,255,255,0);
        }

        // Mode 2 is the mirror case and blanks the plain Name set instead.
        if (Icon4.BtnCount4 == 2)
        {
            Name10.color = new Color32(255,255,255,0);
            Name11.color = new Color32(255,255,255,0);
            Name12.color = new Color32(255,255,255,0);
            Name13.color = new Color32(255,255,255,0);
            Name14.color = new Color32(255,255,255,0);
            Name15.color = new Color32(255,255,255,0);
            Name16.color = new Color32(255,255,255,0);
            Name17.color = new Color32(255,255,255,0);
            Name18.color = new Color32(255,255,255,0);
        }
    }

    // Update is called once per frame
    void Update()
    {
       // GetKeyDown is true only in the frame the key goes down, so holding Up moves just one
       // step. Translate with no Space argument moves in local space, 100 units per step, matching
       // one list row.
       if(Input.GetKeyDown(KeyCode.UpArrow)){
            this.transform.Translate(0f, 100f, 0f);
            Moveaudio.Play();
            Moveaudio.volume = Icon4.EffectSoundRealVolume;
            // The decrement is followed by a floor at 9, so the only value below the list is 9.
            // For example, 10 goes to 9, and 9 could never drop to 8 because of this clamp.
            BtnCount--;
            if(BtnCount < 10)
            {
                BtnCount = 9;
            }

        }
        // GetKeyDown stays true for the whole frame, so this check fires in the same frame that
        // moved BtnCount from 10 to 9. A single Up press on the first entry therefore leaves for
        // MusicRoom, and LoadScene needs that scene name listed in the build settings.
        if(BtnCount == 9 && Input.GetKeyDown(KeyCode.UpArrow))
        {
            // キー入力でシーン遷移
            SceneManager.LoadScene("MusicRoom");
        }
        
        // Down mirrors Up, with a ceiling at 18 instead of a floor. For example, pressing Down at
        // 18 computes 19 and the clamp puts it back to 18.
        if(Input.GetKeyDown(KeyCode.DownArrow)){
            this.transform.Translate(0f, -100f, 0f);
            Moveaudio.Play();
            Moveaudio.volume = Icon4.EffectSoundRealVolume;
            BtnCount++;
            if(BtnCount >= 18 ){
                BtnCount = 18;
            }
        }
        // Mode 1 drives the plain Name images. GetKeyUp fires on the frame Z is released, so a
        // selection happens on release, not on press.
        if (Icon4.BtnCount4 == 1)
        {
            // 選択中のボタンでの音声再生と選択中のBGMを再生
            if(Input.GetKeyUp(KeyCode.Z))
            {   
                // The select sound starts before its volume is reassigned. The new volume still
                // applies to the playing sound, because AudioSource volume changes take effect
                // live.
                Selectaudio.Play();
                Selectaudio.volume = Icon4.EffectSoundRealVolume;
                // The entries map to tracks in this order: 10 to BGM5_1, 11 to BGM5_2, 12 to
                // BGM6_1, 13 to BGM6_2, 14 to BGM7_1, 15 to BGM7_2, 16 to EndingBGM, 17 to
                // Ending_2BGM and 18 to CharaBGM. Each block plays its own track and stops the
                // other eight. If BtnCount is outside 10 to 18, no block matches and whatever
                // music is playing continues.
                if(BtnCount == 10)
                {
                    BGM5_1_2.Play();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();
                    // An alpha of 80 out of 255, about 31 percent, dims the chosen title. Every
                    // other title is reset to 255, which undoes the dimming from any earlier
                    // choice.
                    Name10.color = new Color32(255,255,255,80);
                    Name11.color = new Color32(255,255,255,255);
                    Name12.color = new Color32(255,255,255,255);
                    Name13.color = new Color32(255,255,255,255);
                    Name14.color = new Color32(255,255,255,255);
                    Name15.color = new Color32(255,255,255,255);
                    Name16.color = new Color32(255,255,255,255);
                    Name17.color = new Color32(255,255,255,255);
                    Name18.color = new Color32(255,255,255,255);
                }

                // Entry 11 follows the same pattern, with BGM5_2 as the only track left playing
                // and Name11 dimmed.
                if(BtnCount == 11)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Play();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();
                    Name10.color = new Color32(255,255,255,255);
                    Name11.color = new Color32(255,255,255,80);
                    Name12.color = new Color32(255,255,255,255);
                    Name13.color = new Color32(255,255,255,255);
                    Name14.color = new Color32(255,255,255,255);
                    Name15.color = new Color32(255,255,255,255);
                    Name16.color = new Color32(255,255,255,255);
                    Name17.color = new Color32(255,255,255,255);
                    Name18.color = new Color32(255,255,255,255);
                }

                // For entry 12, BGM6_1 plays and Name12 is dimmed. Every block carries its full
                // Stop list, because each block only knows its own track.
                if(BtnCount == 12)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Play();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10.color = new Color32(255,255,255,255);
                    Name11.color = new Color32(255,255,255,255);
                    Name12.color = new Color32(255,255,255,80);
                    Name13.color = new Color32(255,255,255,255);
                    Name14.color = new Color32(255,255,255,255);
                    Name15.color = new Color32(255,255,255,255);
                    Name16.color = new Color32(255,255,255,255);
                    Name17.color = new Color32(255,255,255,255);
                    Name18.color = new Color32(255,255,255,255);
                }
                // For entry 13, BGM6_2 plays and Name13 is dimmed.
                if(BtnCount == 13)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Play();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10.color = new Color32(255,255,255,255);
                    Name11.color = new Color32(255,255,255,255);
                    Name12.color = new Color32(255,255,255,255);
                    Name13.color = new Color32(255,255,255,80);
                    Name14.color = new Color32(255,255,255,255);
                    Name15.color = new Color32(255,255,255,255);
                    Name16.color = new Color32(255,255,255,255);
                    Name17.color = new Color32(255,255,255,255);
                    Name18.color = new Color32(255,255,255,255);
                }
                // For entry 14, BGM7_1 plays and Name14 is dimmed.
                if(BtnCount == 14)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Play();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10.color = new Color32(255,255,255,255);
                    Name11.color = new Color32(255,255,255,255);
                    Name12.color = new Color32(255,255,255,255);
                    Name13.color = new Color32(255,255,255,255);
                    Name14.color = new Color32(255,255,255,80);
                    Name15.color = new Color32(255,255,255,255);
                    Name16.color = new Color32(255,255,255,255);
                    Name17.color = new Color32(255,255,255,255);
                    Name18.color = new Color32(255,255,255,255);
                }

                // For entry 15, BGM7_2 plays and Name15 is dimmed.
                if(BtnCount == 15)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Play();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10.color = new Color32(255,255,255,255);
                    Name11.color = new Color32(255,255,255,255);
                    Name12.color = new Color32(255,255,255,255);
                    Name13.color = new Color32(255,255,255,255);
                    Name14.color = new Color32(255,255,255,255);
                    Name15.color = new Color32(255,255,255,80);
                    Name16.color = new Color32(255,255,255,255);
                    Name17.color = new Color32(255,255,255,255);
                    Name18.color = new Color32(255,255,255,255);
                }

                // For entry 16, EndingBGM plays and Name16 is dimmed.
                if(BtnCount == 16)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Play();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10.color = new Color32(255,255,255,255);
                    Name11.color = new Color32(255,255,255,255);
                    Name12.color = new Color32(255,255,255,255);
                    Name13.color = new Color32(255,255,255,255);
                    Name14.color = new Color32(255,255,255,255);
                    Name15.color = new Color32(255,255,255,255);
                    Name16.color = new Color32(255,255,255,80);
                    Name17.color = new Color32(255,255,255,255);
                    Name18.color = new Color32(255,255,255,255);
                }

                // For entry 17, Ending_2BGM plays and Name17 is dimmed.
                if(BtnCount == 17)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Play();
                    CharaBGM2.Stop();

                    Name10.color = new Color32(255,255,255,255);
                    Name11.color = new Color32(255,255,255,255);
                    Name12.color = new Color32(255,255,255,255);
                    Name13.color = new Color32(255,255,255,255);
                    Name14.color = new Color32(255,255,255,255);
                    Name15.color = new Color32(255,255,255,255);
                    Name16.color = new Color32(255,255,255,255);
                    Name17.color = new Color32(255,255,255,80);
                    Name18.color = new Color32(255,255,255,255);
                }

                // Entry 18 is the last row, the one the Down clamp stops at. CharaBGM plays and
                // Name18 is dimmed.
                if(BtnCount == 18)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Play();

                    Name10.color = new Color32(255,255,255,255);
                    Name11.color = new Color32(255,255,255,255);
                    Name12.color = new Color32(255,255,255,255);
                    Name13.color = new Color32(255,255,255,255);
                    Name14.color = new Color32(255,255,255,255);
                    Name15.color = new Color32(255,255,255,255);
                    Name16.color = new Color32(255,255,255,255);
                    Name17.color = new Color32(255,255,255,255);
                    Name18.color = new Color32(255,255,255,80);
                }

                // もう一方の言語の曲名表記の色を消す
                Name10_J.color = new Color32(255,255,255,0);
                // In mode 1 this reset sits inside the Z check, so the _J set is blanked again
                // only on a Z release. Start has already blanked it once.
                Name11_J.color = new Color32(255,255,255,0);
                Name12_J.color = new Color32(255,255,255,0);
                Name13_J.color = new Color32(255,255,255,0);
                Name14_J.color = new Color32(255,255,255,0);
                Name15_J.color = new Color32(255,255,255,0);
                Name16_J.color = new Color32(255,255,255,0);
                Name17_J.color = new Color32(255,255,255,0);
                Name18_J.color = new Color32(255,255,255,0);
            }
        }
        // Mode 2 repeats the mode 1 logic with the same entry-to-track mapping, but dims the _J
        // images instead of the plain ones.
        if (Icon4.BtnCount4 == 2)
        {
            // 選択中のボタンでの音声再生と選択中のBGMを再生
            if(Input.GetKeyUp(KeyCode.Z))
            {   
                // As in mode 1, the select sound starts first and its volume is refreshed from
                // Icon4 afterward.
                Selectaudio.Play();
                Selectaudio.volume = Icon4.EffectSoundRealVolume;
                // Entry 10 plays BGM5_1 and stops the rest, the same as the mode 1 block for entry
                // 10.
                if(BtnCount == 10)
                {
                    BGM5_1_2.Play();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();
                    // The dimming pattern matches mode 1: alpha 80 on the chosen _J title and 255
                    // on the rest.
                    Name10_J.color = new Color32(255,255,255,80);
                    Name11_J.color = new Color32(255,255,255,255);
                    Name12_J.color = new Color32(255,255,255,255);
                    Name13_J.color = new Color32(255,255,255,255);
                    Name14_J.color = new Color32(255,255,255,255);
                    Name15_J.color = new Color32(255,255,255,255);
                    Name16_J.color = new Color32(255,255,255,255);
                    Name17_J.color = new Color32(255,255,255,255);
                    Name18_J.color = new Color32(255,255,255,255);
                }

                // For entry 11, BGM5_2 plays and Name11_J is dimmed.
                if(BtnCount == 11)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Play();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();
                    Name10_J.color = new Color32(255,255,255,255);
                    Name11_J.color = new Color32(255,255,255,80);
                    Name12_J.color = new Color32(255,255,255,255);
                    Name13_J.color = new Color32(255,255,255,255);
                    Name14_J.color = new Color32(255,255,255,255);
                    Name15_J.color = new Color32(255,255,255,255);
                    Name16_J.color = new Color32(255,255,255,255);
                    Name17_J.color = new Color32(255,255,255,255);
                    Name18_J.color = new Color32(255,255,255,255);
                }

                // For entry 12, BGM6_1 plays and Name12_J is dimmed.
                if(BtnCount == 12)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Play();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10_J.color = new Color32(255,255,255,255);
                    Name11_J.color = new Color32(255,255,255,255);
                    Name12_J.color = new Color32(255,255,255,80);
                    Name13_J.color = new Color32(255,255,255,255);
                    Name14_J.color = new Color32(255,255,255,255);
                    Name15_J.color = new Color32(255,255,255,255);
                    Name16_J.color = new Color32(255,255,255,255);
                    Name17_J.color = new Color32(255,255,255,255);
                    Name18_J.color = new Color32(255,255,255,255);
                }
                // For entry 13, BGM6_2 plays and Name13_J is dimmed.
                if(BtnCount == 13)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Play();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10_J.color = new Color32(255,255,255,255);
                    Name11_J.color = new Color32(255,255,255,255);
                    Name12_J.color = new Color32(255,255,255,255);
                    Name13_J.color = new Color32(255,255,255,80);
                    Name14_J.color = new Color32(255,255,255,255);
                    Name15_J.color = new Color32(255,255,255,255);
                    Name16_J.color = new Color32(255,255,255,255);
                    Name17_J.color = new Color32(255,255,255,255);
                    Name18_J.color = new Color32(255,255,255,255);
                }
                // For entry 14, BGM7_1 plays and Name14_J is dimmed.
                if(BtnCount == 14)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Play();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10_J.color = new Color32(255,255,255,255);
                    Name11_J.color = new Color32(255,255,255,255);
                    Name12_J.color = new Color32(255,255,255,255);
                    Name13_J.color = new Color32(255,255,255,255);
                    Name14_J.color = new Color32(255,255,255,80);
                    Name15_J.color = new Color32(255,255,255,255);
                    Name16_J.color = new Color32(255,255,255,255);
                    Name17_J.color = new Color32(255,255,255,255);
                    Name18_J.color = new Color32(255,255,255,255);
                }

                // For entry 15, BGM7_2 plays and Name15_J is dimmed.
                if(BtnCount == 15)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Play();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10_J.color = new Color32(255,255,255,255);
                    Name11_J.color = new Color32(255,255,255,255);
                    Name12_J.color = new Color32(255,255,255,255);
                    Name13_J.color = new Color32(255,255,255,255);
                    Name14_J.color = new Color32(255,255,255,255);
                    Name15_J.color = new Color32(255,255,255,80);
                    Name16_J.color = new Color32(255,255,255,255);
                    Name17_J.color = new Color32(255,255,255,255);
                    Name18_J.color = new Color32(255,255,255,255);
                }

                // For entry 16, EndingBGM plays and Name16_J is dimmed.
                if(BtnCount == 16)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Play();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Stop();

                    Name10_J.color = new Color32(255,255,255,255);
                    Name11_J.color = new Color32(255,255,255,255);
                    Name12_J.color = new Color32(255,255,255,255);
                    Name13_J.color = new Color32(255,255,255,255);
                    Name14_J.color = new Color32(255,255,255,255);
                    Name15_J.color = new Color32(255,255,255,255);
                    Name16_J.color = new Color32(255,255,255,80);
                    Name17_J.color = new Color32(255,255,255,255);
                    Name18_J.color = new Color32(255,255,255,255);
                }

                // For entry 17, Ending_2BGM plays and Name17_J is dimmed.
                if(BtnCount == 17)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Play();
                    CharaBGM2.Stop();

                    Name10_J.color = new Color32(255,255,255,255);
                    Name11_J.color = new Color32(255,255,255,255);
                    Name12_J.color = new Color32(255,255,255,255);
                    Name13_J.color = new Color32(255,255,255,255);
                    Name14_J.color = new Color32(255,255,255,255);
                    Name15_J.color = new Color32(255,255,255,255);
                    Name16_J.color = new Color32(255,255,255,255);
                    Name17_J.color = new Color32(255,255,255,80);
                    Name18_J.color = new Color32(255,255,255,255);
                }

                // For entry 18, CharaBGM plays and Name18_J is dimmed.
                if(BtnCount == 18)
                {
                    BGM5_1_2.Stop();
                    BGM5_2_2.Stop();
                    BGM6_1_2.Stop();
                    BGM6_2_2.Stop();
                    BGM7_1_2.Stop();
                    BGM7_2_2.Stop();
                    EndingBGM2.Stop();
                    Ending_2BGM2.Stop();
                    CharaBGM2.Play();

                    Name10_J.color = new Color32(255,255,255,255);
                    Name11_J.color = new Color32(255,255,255,255);
                    Name12_J.color = new Color32(255,255,255,255);
                    Name13_J.color = new Color32(255,255,255,255);
                    Name14_J.color = new Color32(255,255,255,255);
                    Name15_J.color = new Color32(255,255,255,255);
                    Name16_J.color = new Color32(255,255,255,255);
                    Name17_J.color = new Color32(255,255,255,255);
                    Name18_J.color = new Color32(255,255,255,80);
                }
            }
            // もう一方の言語の曲名表記の色を消す
            Name10.color = new Color32(255,255,255,0);
            // Unlike mode 1, this reset sits outside the Z check. While BtnCount4 is 2, the plain
            // Name set is therefore forced to alpha 0 on every frame, not only on a Z release.
            Name11.color = new Color32(255,255,255,0);
            Name12.color = new Color32(255,255,255,0);
            Name13.color = new Color32(255,255,255,0);
            Name14.color = new Color32(255,255,255,0);
            Name15.color = new Color32(255,255,255,0);
            Name16.color = new Color32(255,255,255,0);
            Name17.color = new Color32(255,255,255,0);
            Name18.color = new Color32(255,255,255,0);
        }

        // Boundary runs after all of this frame's movement, so the cursor is pulled back before
        // the frame is drawn.
        Boundary();

    }

    // スプライト画像（カーソルの位置）を画面内に固定する
    public void Boundary()
    {
        // Viewport coordinates run from 0,0 at the camera's bottom left to 1,1 at its top right,
        // and z holds the distance from the camera. Because z is carried through unchanged, the
        // conversion back keeps the cursor's depth. Camera.main needs a camera tagged MainCamera
        // to exist.
        Vector3 position = Camera.main.WorldToViewportPoint(this.transform.position);  //カメラが写している座標に変換

        // The horizontal range is 0.2 to 2. The upper bound of 2 lies past the visible right edge
        // at 1, so any x of at least 0.2 is left unchanged up to twice the view width.
        if (position.x <= 0.2f){
            position.x = 0.2f;  //左端を超えたら座標を戻す
        }

        if (position.x >= 2f){
            position.x = 2f;    //右端を超えたら座標を戻す
        }

        // Vertically the cursor is kept between 0.145 and 0.81 of the view height. For example, a
        // cursor pushed up to y 0.9 is set to 0.81, and one at 0.1 is raised to 0.145.
        if (position.y <= 0.145f){
            position.y = 0.145f;    //下端を超えたら座標を戻す
        }
            
        if (position.y >= 0.81f){
            position.y = 0.81f;     //上端を超えたら座標を戻す
        }

        // Only the clamped viewport point is converted back, so a position already inside the
        // rectangle returns to the same world position.
        this.transform.position = Camera.main.ViewportToWorldPoint(position);
    }
}
