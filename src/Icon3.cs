/*
 * Runs a five-step keyboard selection screen, one step at a time, with SelectStep naming the live
 * step. Each frame, Update pulses the highlighted option's alpha, moves that step's cursor counter
 * with the arrow keys, and on Z or Return freezes the choice, records it in a static Convert flag
 * and starts a one-second countdown that moves to the next step when it ends. X or Escape undoes
 * the previous step by restoring its flags and scales, or leaves for "Main" from step 1.
 * Icon4.BtnCount4 picks which of three parallel image sets (plain, _J, _E) is shown and recolored,
 * and Start deactivates the others. The path ends in a coroutine that clears
 * SceneLoadingEffect.LoadingOnOff, waits SelectDelay seconds and loads a stage scene, and choosing
 * ModeBR in step 1 skips step 5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Icon3 : MonoBehaviour
{
    /// <summary>
    /// SelectNDone is true while step N still takes input, and it is set false once the countdown
    /// moves past that step. Every step block checks both this flag and SelectStep, so a back press
    /// sets it true again to reopen the step. StartGameBR, StartGame and StartTutorial also clear
    /// the flag of the step they were started from, which shuts off that step's input during their
    /// wait.
    /// </summary>
    public bool Select1Done = true;
    public bool Select2Done = true;
    public bool Select3Done = true;
    public bool Select4Done = true;
    public bool Select5Done = true;

    /// <summary>
    /// Start adds four separate AudioSources, one per clip, so a move, select, return or disable
    /// sound can start without stopping one that is already playing on another source.
    /// </summary>
    private AudioSource Moveaudio;
    public AudioClip MoveSound;

    private AudioSource Selectaudio;
    public AudioClip SelectSound;

    private AudioSource ReturnAudio;
    public AudioClip ReturnSound;

    private AudioSource DisableAudio;
    public AudioClip DisableSound;

    /// <summary>
    /// Number of the live step, from 1 to 5. Because it is static it keeps its value across scene
    /// loads and is shared by every Icon3 instance, so Start sets it back to 1 and a new visit to
    /// this scene begins at the first step.
    /// </summary>
    public static int SelectStep = 1;

    /// <summary>
    /// Cursor position inside each step, counted from 1. Update clamps _1, _4 and _5 to the range
    /// 1..2 and _2 and _3 to 1..3. Only the live step's counter moves, and a back press resets the
    /// previous step's counter to 1 so that step reopens with its first option under the cursor.
    /// </summary>
    public int _1BtnCount = 1;
    public int _2BtnCount = 1;
    public int _3BtnCount = 1;
    public int _4BtnCount = 1;
    public int _5BtnCount = 1;

    public bool Select = true;
    /// <summary>
    /// Seconds left before a confirmed choice moves to the next step. Start sets it to 1.0 and the
    /// countdown resets it to 1.0 each time it fires, so the 0.5 given here is replaced before it
    /// is ever used. The scene-load coroutines also wait this many seconds, reading the value at
    /// the moment they start.
    /// </summary>
    public float SelectDelay = 0.5f;
    /// <summary>
    /// True while no step change is pending. A confirm sets it false, which makes Update count
    /// SelectDelay down, and the countdown sets it true again when it fires. In steps 2 to 4 the
    /// back keys are ignored while it is false.
    /// </summary>
    public bool SelectDelayOnOff = true;

    /// <summary>
    /// Alpha for the option under the cursor. The ramp at the top of Update moves it by 3 per frame
    /// between 100 and about 250, and every highlight line passes it straight into Color32 as the
    /// alpha byte.
    /// </summary>
    public byte AlphaValue = 255;
    /// <summary>
    /// Direction of the alpha ramp: true while AlphaValue is rising, false while it is falling.
    /// </summary>
    public bool Switch = true;

    /// <summary>
    /// ConvertNM starts true and is set false when option M of step N is confirmed, so at most one
    /// flag per step is false at a time. These flags are static, which keeps them readable after
    /// this scene loads another, and Start resets all ten. The countdown reads them to decide which
    /// step to open, and the step 4 confirm reads Convert11 and Convert12 to choose between step 5
    /// and the ModeBR load.
    /// </summary>
    public static bool Convert11 = true;
    public static bool Convert12 = true;
    public static bool Convert21 = true;
    public static bool Convert22 = true;
    public static bool Convert23 = true;
    public static bool Convert31 = true;
    public static bool Convert32 = true;
    public static bool Convert33 = true;
    public static bool Convert41 = true;
    public static bool Convert42 = true;

    /// <summary>
    /// AlphaChangeN is true while step N's highlight may still change. A confirm sets it false,
    /// which stops the per-frame highlight code from overwriting the confirmed 255 and 50 alphas
    /// and blocks a second confirm in the same step. The back handler of the following step sets it
    /// true again.
    /// </summary>
    public bool AlphaChange1 = true;
    public bool AlphaChange2 = true;
    public bool AlphaChange3 = true;
    public bool AlphaChange4 = true;
    public bool AlphaChange5 = true;

    /// <summary>
    /// On each confirm, Instantiate places a copy of SelectEffect at the position and rotation of
    /// the Point transform that matches the chosen option. Each Point pairs with one option of one
    /// step, and all three image sets use the same Points.
    /// </summary>
    public GameObject SelectEffect;
    public Transform Point1_ModeCommon;
    public Transform Point1_ModeBR;
    public Transform Point2_Easy;
    public Transform Point2_Normal;
    public Transform Point2_Hard;
    public Transform Point3_Weapon1;
    public Transform Point3_Weapon2;
    public Transform Point3_Weapon3;
    public Transform Point4_Count;
    public Transform Point4_Gauge;
    public Transform Point5_GoToStage1;
    public Transform Point5_GoToTutorial;

    /// <summary>
    /// Step 1 prompt in each set. On every frame of step 1, Update draws the prompt of the active
    /// set at alpha 255 and the other two at alpha 0 instead of deactivating them.
    /// </summary>
    public Image Notice1;
    public Image Notice1_J;
    public Image Notice1_E;

    /// <summary>
    /// Step 1 options of the plain set. Each option has a _Notice image that is colored and scaled
    /// together with it, so the two always change as a pair.
    /// </summary>
    public Image ModeCommon;
    public Image ModeCommon_Notice;
    public Image ModeBR;
    public Image ModeBR_Notice;

    /// <summary>
    /// Step 1 options of the _J set, handled line for line like the plain set in the BtnCount4 == 2
    /// branches.
    /// </summary>
    public Image ModeCommon_J;
    public Image ModeCommon_J_Notice;
    public Image ModeBR_J;
    public Image ModeBR_J_Notice;

    /// <summary>
    /// Step 1 options of the _E set, handled like the plain set in the BtnCount4 == 3 branches.
    /// </summary>
    public Image ModeCommon_E;
    public Image ModeCommon_E_Notice;
    public Image ModeBR_E;
    public Image ModeBR_E_Notice;

    /// <summary>
    /// Backgrounds shared by all three sets. Start never deactivates them and each set's step 1
    /// code gives them the same alpha as their option.
    /// </summary>
    public Image ModeCommon_Back;
    public Image ModeBR_Back;

    //난이도 선택 
    public Image Notice2;
    public Image Notice2_J;
    public Image Notice2_E;

    /// <summary>
    /// Step 2 options of the plain set. The _J and _E copies below follow the same pattern, and
    /// Easy_Back, Normal_Back and Hard_Back are shared by all three sets.
    /// </summary>
    public Image Easy;
    public Image Normal;
    public Image Hard;

    public Image Easy_J;
    public Image Normal_J;
    public Image Hard_J;

    public Image Easy_E;
    public Image Normal_E;
    public Image Hard_E;

    public Image Easy_Back;
    public Image Normal_Back;
    public Image Hard_Back;

    /// <summary>
    /// Step 3 prompt in each set, shown and hidden by alpha like Notice1.
    /// </summary>
    public Image Notice3;
    public Image Notice3_J;
    public Image Notice3_E;

    /// <summary>
    /// Step 3 shares SWeapon, _Back and _Back2 images across all sets, so only the _Spec images
    /// differ per set. Start deactivates the two _Spec groups that do not match Icon4.BtnCount4.
    /// </summary>
    public Image SWeapon1;
    public Image SWeapon1_Spec;
    public Image SWeapon1_Spec_J;
    public Image SWeapon1_Spec_E;

    public Image SWeapon2;
    public Image SWeapon2_Spec;
    public Image SWeapon2_Spec_J;
    public Image SWeapon2_Spec_E;

    public Image SWeapon3;
    public Image SWeapon3_Spec;
    public Image SWeapon3_Spec_J;
    public Image SWeapon3_Spec_E;

    public Image SWeapon1_Back;
    public Image SWeapon1_Back2;
    public Image SWeapon2_Back;
    public Image SWeapon2_Back2;
    public Image SWeapon3_Back;
    public Image SWeapon3_Back2;

    /// <summary>
    /// Step 4 prompt in each set, shown and hidden by alpha like Notice1.
    /// </summary>
    public Image Notice4;
    public Image Notice4_J;
    public Image Notice4_E;

    /// <summary>
    /// Step 4 options per set, with _Back images shared by all sets. Start deactivates none of the
    /// LifeType images, and only the set that matches Icon4.BtnCount4 is recolored each frame.
    /// </summary>
    public Image LifeType_Count;
    public Image LifeType_Gauge;

    public Image LifeType_Count_J;
    public Image LifeType_Gauge_J;

    public Image LifeType_Count_E;
    public Image LifeType_Gauge_E;

    public Image LifeType_Count_Back;
    public Image LifeType_Gauge_Back;

    //스테이지1 고
    public Image Notice5_Panel;
    /// <summary>
    /// Step 5 prompt variants. Step 5 sets all three to alpha 255 and relies on Start having
    /// deactivated the two that do not match Icon4.BtnCount4.
    /// </summary>
    public Image Notice5;
    public Image Notice5_J;
    public Image Notice5_E;

    /// <summary>
    /// Step 5 options per set. They are tinted yellow (255, 255, 0) rather than white, and the
    /// unselected one sits at alpha 50.
    /// </summary>
    public Image GoToTutorial;
    public Image GoToStage1;
    public Image GoToTutorial_J;
    public Image GoToStage1_J;
    public Image GoToTutorial_E;
    public Image GoToStage1_E;

    /// <summary>
    /// Brings the scene to its starting state: it resets the step gates and static choice flags,
    /// creates the four audio sources, and deactivates the image sets that Icon4.BtnCount4 does not
    /// select. The volumes are copied from Icon4.EffectSoundRealVolume only here, so a later change
    /// to that value does not reach these sources.
    /// </summary>
    void Start()
    {
        // Set true when the scene starts; each scene-changing coroutine below sets it false before
        // its wait and load.
        SceneLoadingEffect.LoadingOnOff = true;

        // SelectStep is static and may still hold 5 or another step from a previous visit, so it
        // is forced back to the first step here.
        SelectStep = 1;

        //클릭 사운드
        ReturnAudio = gameObject.AddComponent<AudioSource>();
        // Each AddComponent call adds one more AudioSource to this object. Loop is turned off so
        // one Play call gives one playback. This source serves back presses and the return to
        // "Main".
        ReturnAudio.clip = ReturnSound;
        ReturnAudio.loop = false;

        // Plays on every arrow-key press in any step, including presses at an end of the range
        // where the counter does not move.
        Moveaudio = gameObject.AddComponent<AudioSource>();
        Moveaudio.clip = MoveSound;
        Moveaudio.loop = false;

        // Plays when an option is confirmed.
        Selectaudio = gameObject.AddComponent<AudioSource>();
        Selectaudio.clip = SelectSound;
        Selectaudio.loop = false;

        // Plays when the red-tinted ModeBR option is confirmed while
        // AfterClearSceneMove._7thCommonStageClear is true; that confirm does nothing else.
        DisableAudio = gameObject.AddComponent<AudioSource>();
        DisableAudio.clip = DisableSound;
        DisableAudio.loop = false;

        // Replaces any inspector values so all five steps start open. The steps are still kept
        // apart by SelectStep.
        Select1Done = true;
        Select2Done = true;
        Select3Done = true;
        Select4Done = true;
        Select5Done = true;

        // Fixes the countdown at one second whatever the inspector holds.
        SelectDelay = 1.0f;
        SelectDelayOnOff = true;

        // These flags are static and would otherwise keep the choices from an earlier visit to
        // this scene, which would let the countdown jump steps as soon as a confirm starts it.
        Convert11 = true;
        Convert12 = true;
        Convert21 = true;
        Convert22 = true;
        Convert23 = true;
        Convert31 = true;
        Convert32 = true;
        Convert33 = true;
        Convert41 = true;
        Convert42 = true;


        // All four sources take the same effect volume.
        Moveaudio.volume = Icon4.EffectSoundRealVolume;
        Selectaudio.volume = Icon4.EffectSoundRealVolume;
        ReturnAudio.volume = Icon4.EffectSoundRealVolume;
        DisableAudio.volume = Icon4.EffectSoundRealVolume;

        // Only the values 1, 2 and 3 deactivate anything. With any other value every set stays
        // active, and Update has no branch that recolors any of them. Value 1 keeps the plain
        // images and deactivates the _J and _E ones.
        if (Icon4.BtnCount4 == 1)
        {
            ModeCommon_J.gameObject.SetActive(false);
            ModeBR_J.gameObject.SetActive(false);
            ModeCommon_J_Notice.gameObject.SetActive(false);
            ModeBR_J_Notice.gameObject.SetActive(false);

            Easy_J.gameObject.SetActive(false);
            Normal_J.gameObject.SetActive(false);
            Hard_J.gameObject.SetActive(false);

            SWeapon1_Spec_J.gameObject.SetActive(false);
            SWeapon2_Spec_J.gameObject.SetActive(false);
            SWeapon3_Spec_J.gameObject.SetActive(false);

            // Notice5_Panel is deactivated in every set; the countdown activates it when step 5
            // opens, and the step 5 back handler deactivates it again.
            Notice5_Panel.gameObject.SetActive(false);
            Notice5_J.gameObject.SetActive(false);
            GoToTutorial_J.gameObject.SetActive(false);
            GoToStage1_J.gameObject.SetActive(false);

            ModeCommon_E.gameObject.SetActive(false);
            ModeBR_E.gameObject.SetActive(false);
            ModeCommon_E_Notice.gameObject.SetActive(false);
            ModeBR_E_Notice.gameObject.SetActive(false);

            Easy_E.gameObject.SetActive(false);
            Normal_E.gameObject.SetActive(false);
            Hard_E.gameObject.SetActive(false);

            SWeapon1_Spec_E.gameObject.SetActive(false);
            SWeapon2_Spec_E.gameObject.SetActive(false);
            SWeapon3_Spec_E.gameObject.SetActive(false);

            Notice5_Panel.gameObject.SetActive(false);
            Notice5_E.gameObject.SetActive(false);
            GoToTutorial_E.gameObject.SetActive(false);
            GoToStage1_E.gameObject.SetActive(false);
        }
        // Value 2 keeps the _J images and deactivates the plain and _E ones.
        if (Icon4.BtnCount4 == 2)
        {
            ModeCommon.gameObject.SetActive(false);
            ModeBR.gameObject.SetActive(false);
            ModeCommon_Notice.gameObject.SetActive(false);
            ModeBR_Notice.gameObject.SetActive(false);

            Easy.gameObject.SetActive(false);
            Normal.gameObject.SetActive(false);
            Hard.gameObject.SetActive(false);

            SWeapon1_Spec.gameObject.SetActive(false);
            SWeapon2_Spec.gameObject.SetActive(false);
            SWeapon3_Spec.gameObject.SetActive(false);

            Notice5_Panel.gameObject.SetActive(false);
            Notice5.gameObject.SetActive(false);
            GoToTutorial.gameObject.SetActive(false);
            GoToStage1.gameObject.SetActive(false);

            ModeCommon_E.gameObject.SetActive(false);
            ModeBR_E.gameObject.SetActive(false);
            ModeCommon_E_Notice.gameObject.SetActive(false);
            ModeBR_E_Notice.gameObject.SetActive(false);

            Easy_E.gameObject.SetActive(false);
            Normal_E.gameObject.SetActive(false);
            Hard_E.gameObject.SetActive(false);

            SWeapon1_Spec_E.gameObject.SetActive(false);
            SWeapon2_Spec_E.gameObject.SetActive(false);
            SWeapon3_Spec_E.gameObject.SetActive(false);

            Notice5_Panel.gameObject.SetActive(false);
            Notice5_E.gameObject.SetActive(false);
            GoToTutorial_E.gameObject.SetActive(false);
            GoToStage1_E.gameObject.SetActive(false);
        }
        // Value 3 keeps the _E images and deactivates the plain and _J ones.
        if (Icon4.BtnCount4 == 3)
        {
            ModeCommon.gameObject.SetActive(false);
            ModeBR.gameObject.SetActive(false);
            ModeCommon_Notice.gameObject.SetActive(false);
            ModeBR_Notice.gameObject.SetActive(false);

            Easy.gameObject.SetActive(false);
            Normal.gameObject.SetActive(false);
            Hard.gameObject.SetActive(false);

            SWeapon1_Spec.gameObject.SetActive(false);
            SWeapon2_Spec.gameObject.SetActive(false);
            SWeapon3_Spec.gameObject.SetActive(false);

            Notice5_Panel.gameObject.SetActive(false);
            Notice5.gameObject.SetActive(false);
            GoToTutorial.gameObject.SetActive(false);
            GoToStage1.gameObject.SetActive(false);

            ModeCommon_J.gameObject.SetActive(false);
            ModeBR_J.gameObject.SetActive(false);
            ModeCommon_J_Notice.gameObject.SetActive(false);
            ModeBR_J_Notice.gameObject.SetActive(false);

            Easy_J.gameObject.SetActive(false);
            Normal_J.gameObject.SetActive(false);
            Hard_J.gameObject.SetActive(false);

            SWeapon1_Spec_J.gameObject.SetActive(false);
            SWeapon2_Spec_J.gameObject.SetActive(false);
            SWeapon3_Spec_J.gameObject.SetActive(false);

            Notice5_Panel.gameObject.SetActive(false);
            Notice5_J.gameObject.SetActive(false);
            GoToTutorial_J.gameObject.SetActive(false);
            GoToStage1_J.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Runs every frame in a fixed order: the alpha ramp, arrow-key navigation for the live step,
    /// the confirm countdown, then one block per step that recolors the active set and handles the
    /// confirm and back keys. The countdown comes before the step blocks, so a confirm made in this
    /// frame starts counting on the next frame.
    /// </summary>
    void Update()
    {
        //Alpha값 변경 

        if (Switch == true && AlphaValue < 252)
        {
            // Rising phase: adds 3 while the value is below 252. The largest value that can enter
            // this add is 251, which gives 254, so the byte never passes 255.
            AlphaValue = AlphaValue += 3;
        }
        // Switches to falling in the same frame as the add, so the falling branch below also
        // subtracts 3 in that frame. Tracing from the bottom: 100, 103, …, 250, then 253 switches
        // the direction and drops straight back to 250, so the highest value the images receive is
        // 250.
        if (AlphaValue >= 252)
        {
            Switch = false;
        }
        // Falling phase: subtracts 3 per frame. From the starting 255 this gives 252, 249, … 102,
        // then 99, which is clamped to 100 and switches the direction back to rising. Each step
        // happens once per frame and is not scaled by Time.deltaTime, so the pulse runs faster at
        // higher frame rates.
        if (Switch == false)
        {
            AlphaValue = AlphaValue -= 3;
            if (AlphaValue <= 100)
            {
                AlphaValue = 100;
                Switch = true;
            }
        }

        // Step 1 cursor over the two mode options. GetKeyUp is true only on the frame a key is
        // released, so holding a key moves the cursor once. The clamp keeps the value in range,
        // e.g. Up at 1 gives 0 and is put back to 1. This block does not check AlphaChange1, so
        // the cursor can still move during a countdown, though the highlight code no longer reacts
        // to it.
        if (Select1Done == true && SelectStep == 1)
        {

            if (Input.GetKeyUp(KeyCode.UpArrow))
            {
                Moveaudio.Play();
                _1BtnCount--;
                if (_1BtnCount <= 1)
                {
                    _1BtnCount = 1;
                }
            }
            if (Input.GetKeyUp(KeyCode.DownArrow))
            {
                Moveaudio.Play();
                _1BtnCount++;
                if (_1BtnCount >= 2)
                {
                    _1BtnCount = 2;
                }
            }
        }

        // Step 2 cursor over three options; Down at 3 gives 4, which is clamped back to 3.
        if (Select2Done == true && SelectStep == 2)
        {
            if (Input.GetKeyUp(KeyCode.UpArrow))
            {
                Moveaudio.Play();
                _2BtnCount--;
                if (_2BtnCount <= 1)
                {
                    _2BtnCount = 1;
                }
            }
            if (Input.GetKeyUp(KeyCode.DownArrow))
            {
                Moveaudio.Play();
                _2BtnCount++;
                if (_2BtnCount >= 3)
                {
                    _2BtnCount = 3;
                }
            }
        }

        // Steps 3 and 4 read Left and Right instead of Up and Down. Step 3 clamps its cursor to
        // 1..3.
        if (Select3Done == true && SelectStep == 3)
        {
            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                Moveaudio.Play();
                _3BtnCount--;
                if (_3BtnCount <= 1)
                {
                    _3BtnCount = 1;
                }
            }
            if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                Moveaudio.Play();
                _3BtnCount++;
                if (_3BtnCount >= 3)
                {
                    _3BtnCount = 3;
                }
            }
        }

        // Step 4 cursor over two options, clamped to 1..2.
        if (Select4Done == true && SelectStep == 4)
        {
            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                Moveaudio.Play();
                _4BtnCount--;
                if (_4BtnCount <= 1)
                {
                    _4BtnCount = 1;
                }
            }
            if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                Moveaudio.Play();
                _4BtnCount++;
                if (_4BtnCount >= 2)
                {
                    _4BtnCount = 2;
                }
            }
        }

        // Step 5 cursor over two options. The step 5 block treats 1 as GoToStage1 and 2 as
        // GoToTutorial.
        if (Select5Done == true && SelectStep == 5)
        {
            if (Input.GetKeyUp(KeyCode.UpArrow))
            {
                Moveaudio.Play();
                _5BtnCount--;
                if (_5BtnCount <= 1)
                {
                    _5BtnCount = 1;
                }
            }
            if (Input.GetKeyUp(KeyCode.DownArrow))
            {
                Moveaudio.Play();
                _5BtnCount++;
                if (_5BtnCount >= 2)
                {
                    _5BtnCount = 2;
                }
            }
        }

        //선택 단계에서 실행될 동작 

        if (SelectDelayOnOff == false)
        {
            // Counts down only while a step change is pending. For example, a confirm leaves
            // SelectDelay at 1.0 and sets SelectDelayOnOff false; at 60 frames per second the
            // value reaches 0 or below after about 60 frames, and the checks below then run once.
            SelectDelay -= Time.deltaTime;

            if (SelectDelay <= 0f)
            {
                // Reset before the checks so the next confirm again waits a full second and the
                // coroutines find 1.0 when they start.
                SelectDelay = 1.0f;

                // Each check moves on only from a step whose Done flag is still true and whose
                // Convert flags show a confirm. The Convert flags of later steps are still true
                // here, because Start and the back handlers reset them, so the checks after the
                // one that matches do not also fire.
                if (Select1Done == true)
                {
                    if (Convert11 == false || Convert12 == false)
                    {
                        SelectStep = 2;
                        Select1Done = false;
                    }
                }
                // A confirm in step 2 (any of Convert21 to Convert23) opens step 3.
                if (Select2Done == true)
                {
                    if (Convert21 == false || Convert22 == false || Convert23 == false)
                    {
                        SelectStep = 3;
                        Select2Done = false;
                    }
                }
                // A confirm in step 3 (any of Convert31 to Convert33) opens step 4.
                if (Select3Done == true)
                {
                    if (Convert31 == false || Convert32 == false || Convert33 == false)
                    {
                        SelectStep = 4;
                        Select3Done = false;
                    }
                }
                // Step 4 leads to step 5 only when step 1 chose ModeCommon (Convert11 false). On
                // the ModeBR path the step 4 confirm does not start the countdown and starts
                // StartGameBR instead.
                if (Convert11 == false && Select4Done == true)
                {
                    if (Convert41 == false || Convert42 == false)
                    {
                        // The panel is activated when step 5 opens. The step 5 back handler
                        // deactivates it again.
                        Notice5_Panel.gameObject.SetActive(true);
                        SelectStep = 5;
                        Select4Done = false;
                    }
                }


                // Ends this countdown; the next confirm starts a new one.
                SelectDelayOnOff = true;
            }
        }

        // Step 1 block. The back key leaves the scene, and the rest recolors only the image set
        // that Icon4.BtnCount4 selects.
        if (Select1Done == true && SelectStep == 1)
        {
            // Unlike the back keys of steps 2 to 4, this one does not check SelectDelayOnOff, so
            // it also works while a step change is pending. StartCoroutine runs ReturntoMain up to
            // its first yield before returning, so LoadingOnOff is already false when the return
            // sound starts.
            if (Input.GetKeyUp(KeyCode.X) || Input.GetKeyUp(KeyCode.Escape))
            {
                StartCoroutine(ReturntoMain());
                ReturnAudio.Play();
            }

            // Plain set: Notice1 is shown and the other two prompts are hidden by alpha on every
            // frame of step 1.
            if (Icon4.BtnCount4 == 1)
            {
                Notice1.color = new Color32(255, 255, 255, 255);
                Notice1_J.color = new Color32(255, 255, 255, 0);
                Notice1_E.color = new Color32(255, 255, 255, 0);

                // While AlphaChange1 is true, these branches rewrite the colors every frame: the
                // option under the cursor pulses with AlphaValue and the other stays at 120. The
                // two _7thCommonStageClear branches treat the first option the same way and differ
                // only in tinting ModeBR red (255, 0, 0) when the flag is true.
                if (_1BtnCount == 1 && AlphaChange1 == true)
                {
                    if(AfterClearSceneMove._7thCommonStageClear == false)
                    {
                        ModeCommon.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_Notice.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_Back.color = new Color32(255, 255, 255, AlphaValue);

                        ModeBR.color = new Color32(255, 255, 255, 120);
                        ModeBR_Notice.color = new Color32(255, 255, 255, 120);
                        ModeBR_Back.color = new Color32(255, 255, 255, 120);

                        // Confirm: the chosen option and its notice go to alpha 255 and scale 0.6,
                        // the other drops to 50, and AlphaChange1 false stops the per-frame
                        // rewrite so these values stay until a back press. Convert11 false records
                        // the choice and SelectDelayOnOff false starts the countdown that opens
                        // step 2.
                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            Instantiate(SelectEffect, Point1_ModeCommon.position, Point1_ModeCommon.rotation);

                            ModeCommon.color = new Color32(255, 255, 255, 255);
                            ModeCommon_Notice.color = new Color32(255, 255, 255, 255);
                            ModeCommon_Back.color = new Color32(255, 255, 255, 255);

                            ModeBR.color = new Color32(255, 255, 255, 50);
                            ModeBR_Notice.color = new Color32(255, 255, 255, 50);
                            ModeBR_Back.color = new Color32(255, 255, 255, 50);

                            // Scale 0.6 marks the confirmed option. The step 2 back handler puts
                            // every mode image in all three sets back to 0.5.
                            ModeCommon.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                            ModeCommon_Notice.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                            AlphaChange1 = false;
                            Selectaudio.Play();
                            Convert11 = false;
                            SelectDelayOnOff = false;

                        }
                    }
                    // With the flag true, the first option still confirms exactly as above; only
                    // the colors used for ModeBR are red.
                    if (AfterClearSceneMove._7thCommonStageClear == true)
                    {
                        ModeCommon.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_Notice.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_Back.color = new Color32(255, 255, 255, AlphaValue);

                        // The red ModeBR tint keeps alpha 120 here and drops to 50 after the first
                        // option is confirmed, matching the white case.
                        ModeBR.color = new Color32(255, 0, 0, 120);
                        ModeBR_Notice.color = new Color32(255, 0, 0, 120);
                        ModeBR_Back.color = new Color32(255, 0, 0, 120);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            Instantiate(SelectEffect, Point1_ModeCommon.position, Point1_ModeCommon.rotation);

                            ModeCommon.color = new Color32(255, 255, 255, 255);
                            ModeCommon_Notice.color = new Color32(255, 255, 255, 255);
                            ModeCommon_Back.color = new Color32(255, 255, 255, 255);

                            ModeBR.color = new Color32(255, 0, 0, 50);
                            ModeBR_Notice.color = new Color32(255, 0, 0, 50);
                            ModeBR_Back.color = new Color32(255, 0, 0, 50);

                            ModeCommon.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                            ModeCommon_Notice.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                            AlphaChange1 = false;
                            Selectaudio.Play();
                            Convert11 = false;
                            SelectDelayOnOff = false;

                        }
                    }
                }

                // Second option with the flag false: the same pattern mirrored, recording
                // Convert12 and scaling ModeBR and its notice to 0.6. On this path step 4 loads
                // the BR stage and step 5 is skipped.
                if (_1BtnCount == 2 && AlphaChange1 == true)
                {
                    if (AfterClearSceneMove._7thCommonStageClear == false)
                    {
                        ModeCommon.color = new Color32(255, 255, 255, 120);
                        ModeCommon_Notice.color = new Color32(255, 255, 255, 120);
                        ModeCommon_Back.color = new Color32(255, 255, 255, 120);

                        ModeBR.color = new Color32(255, 255, 255, AlphaValue);
                        ModeBR_Notice.color = new Color32(255, 255, 255, AlphaValue);
                        ModeBR_Back.color = new Color32(255, 255, 255, AlphaValue);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            Instantiate(SelectEffect, Point1_ModeBR.position, Point1_ModeBR.rotation);

                            ModeCommon.color = new Color32(255, 255, 255, 50);
                            ModeCommon_Notice.color = new Color32(255, 255, 255, 50);
                            ModeCommon_Back.color = new Color32(255, 255, 255, 50);

                            ModeBR.color = new Color32(255, 255, 255, 255);
                            ModeBR_Notice.color = new Color32(255, 255, 255, 255);
                            ModeBR_Back.color = new Color32(255, 255, 255, 255);

                            ModeBR.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                            ModeBR_Notice.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                            AlphaChange1 = false;
                            Selectaudio.Play();
                            Convert12 = false;

                            SelectDelayOnOff = false;
                        }
                    }

                    // With the flag true, the second option pulses in red, and a confirm only
                    // plays DisableAudio. No Convert flag is set, no countdown starts and
                    // AlphaChange1 stays true, so the cursor can still move up and confirm the
                    // first option.
                    if (AfterClearSceneMove._7thCommonStageClear == true)
                    {
                        ModeCommon.color = new Color32(255, 255, 255, 120);
                        ModeCommon_Notice.color = new Color32(255, 255, 255, 120);
                        ModeCommon_Back.color = new Color32(255, 255, 255, 120);

                        ModeBR.color = new Color32(255, 0, 0, AlphaValue);
                        ModeBR_Notice.color = new Color32(255, 0, 0, AlphaValue);
                        ModeBR_Back.color = new Color32(255, 0, 0, AlphaValue);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            DisableAudio.Play();
                        }
                    }
                }
            }
            // _J set: the same logic on the _J images. The _Back images and Point transforms are
            // shared with the plain set.
            if (Icon4.BtnCount4 == 2)
            {
                Notice1.color = new Color32(255, 255, 255, 0);
                Notice1_J.color = new Color32(255, 255, 255, 255);
                Notice1_E.color = new Color32(255, 255, 255, 0);

                if (_1BtnCount == 1 && AlphaChange1 == true)
                {
                    if (AfterClearSceneMove._7thCommonStageClear == false)
                    {
                        ModeCommon_J.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_J_Notice.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_Back.color = new Color32(255, 255, 255, AlphaValue);

                        ModeBR_J.color = new Color32(255, 255, 255, 120);
                        ModeBR_J_Notice.color = new Color32(255, 255, 255, 120);
                        ModeBR_Back.color = new Color32(255, 255, 255, 120);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            Instantiate(SelectEffect, Point1_ModeCommon.position, Point1_ModeCommon.rotation);

                            ModeCommon_J.color = new Color32(255, 255, 255, 255);
                            ModeCommon_J_Notice.color = new Color32(255, 255, 255, 255);
                            ModeCommon_Back.color = new Color32(255, 255, 255, 255);

                            ModeBR_J.color = new Color32(255, 255, 255, 50);
                            ModeBR_J_Notice.color = new Color32(255, 255, 255, 50);
                            ModeBR_Back.color = new Color32(255, 255, 255, 50);

                            ModeCommon_J.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                            ModeCommon_J_Notice.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                            AlphaChange1 = false;
                            Selectaudio.Play();
                            Convert11 = false;
                            SelectDelayOnOff = false;
                        }
                    }

                    // The flag-true branch of the _J set mirrors the plain set: the first option
                    // confirms normally and ModeBR_J is tinted red.
                    if (AfterClearSceneMove._7thCommonStageClear == true)
                    {
                        ModeCommon_J.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_J_Notice.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_Back.color = new Color32(255, 255, 255, AlphaValue);

                        ModeBR_J.color = new Color32(255, 0, 0, 120);
                        ModeBR_J_Notice.color = new Color32(255, 0, 0, 120);
                        ModeBR_Back.color = new Color32(255, 0, 0, 120);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            Instantiate(SelectEffect, Point1_ModeCommon.position, Point1_ModeCommon.rotation);

                            ModeCommon_J.color = new Color32(255, 255, 255, 255);
                            ModeCommon_J_Notice.color = new Color32(255, 255, 255, 255);
                            ModeCommon_Back.color = new Color32(255, 255, 255, 255);

                            ModeBR_J.color = new Color32(255, 0, 0, 50);
                            ModeBR_J_Notice.color = new Color32(255, 0, 0, 50);
                            ModeBR_Back.color = new Color32(255, 0, 0, 50);

                            ModeCommon_J.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                            ModeCommon_J_Notice.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                            AlphaChange1 = false;
                            Selectaudio.Play();
                            Convert11 = false;
                            SelectDelayOnOff = false;
                        }
                    }
                }

                if (_1BtnCount == 2 && AlphaChange1 == true)
                {
                    if (AfterClearSceneMove._7thCommonStageClear == false)
                    {
                        ModeCommon_J.color = new Color32(255, 255, 255, 120);
                        ModeCommon_J_Notice.color = new Color32(255, 255, 255, 120);
                        ModeCommon_Back.color = new Color32(255, 255, 255, 120);

                        ModeBR_J.color = new Color32(255, 255, 255, AlphaValue);
                        ModeBR_J_Notice.color = new Color32(255, 255, 255, AlphaValue);
                        ModeBR_Back.color = new Color32(255, 255, 255, AlphaValue);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            Instantiate(SelectEffect, Point1_ModeBR.position, Point1_ModeBR.rotation);

                            ModeCommon_J.color = new Color32(255, 255, 255, 50);
                            ModeCommon_J_Notice.color = new Color32(255, 255, 255, 50);
                            ModeCommon_Back.color = new Color32(255, 255, 255, 50);

                            ModeBR_J.color = new Color32(255, 255, 255, 255);
                            ModeBR_J_Notice.color = new Color32(255, 255, 255, 255);
                            ModeBR_Back.color = new Color32(255, 255, 255, 255);

                            ModeBR_J.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                            ModeBR_J_Notice.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                            AlphaChange1 = false;
                            Selectaudio.Play();
                            Convert12 = false;
                            SelectDelayOnOff = false;
                        }
                    }
                    // In the _J set too, with the flag true the second option's confirm only plays
                    // the disable sound.
                    if(AfterClearSceneMove._7thCommonStageClear == true)
                    {
                        ModeCommon_J.color = new Color32(255, 255, 255, 120);
                        ModeCommon_J_Notice.color = new Color32(255, 255, 255, 120);
                        ModeCommon_Back.color = new Color32(255, 255, 255, 120);

                        ModeBR_J.color = new Color32(255, 0, 0, AlphaValue);
                        ModeBR_J_Notice.color = new Color32(255, 0, 0, AlphaValue);
                        ModeBR_Back.color = new Color32(255, 0, 0, AlphaValue);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {                           
                            DisableAudio.Play();
                        }
                    }
                }
            }
            // _E set: the same logic on the _E images.
            if (Icon4.BtnCount4 == 3)
            {
                Notice1.color = new Color32(255, 255, 255, 0);
                Notice1_J.color = new Color32(255, 255, 255, 0);
                Notice1_E.color = new Color32(255, 255, 255, 255);

                if (_1BtnCount == 1 && AlphaChange1 == true)
                {
                    if (AfterClearSceneMove._7thCommonStageClear == false)
                    {
                        ModeCommon_E.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_E_Notice.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_Back.color = new Color32(255, 255, 255, AlphaValue);

                        ModeBR_E.color = new Color32(255, 255, 255, 120);
                        ModeBR_E_Notice.color = new Color32(255, 255, 255, 120);
                        ModeBR_Back.color = new Color32(255, 255, 255, 120);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            Instantiate(SelectEffect, Point1_ModeCommon.position, Point1_ModeCommon.rotation);

                            ModeCommon_E.color = new Color32(255, 255, 255, 255);
                            ModeCommon_E_Notice.color = new Color32(255, 255, 255, 255);
                            ModeCommon_Back.color = new Color32(255, 255, 255, 255);

                            ModeBR_E.color = new Color32(255, 255, 255, 50);
                            ModeBR_E_Notice.color = new Color32(255, 255, 255, 50);
                            ModeBR_Back.color = new Color32(255, 255, 255, 50);

                            ModeCommon_E.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                            ModeCommon_E_Notice.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                            AlphaChange1 = false;
                            Selectaudio.Play();
                            Convert11 = false;
                            SelectDelayOnOff = false;
                        }
                    }
                    if(AfterClearSceneMove._7thCommonStageClear == true)
                    {
                        ModeCommon_E.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_E_Notice.color = new Color32(255, 255, 255, AlphaValue);
                        ModeCommon_Back.color = new Color32(255, 255, 255, AlphaValue);

                        ModeBR_E.color = new Color32(255, 0, 0, 120);
                        ModeBR_E_Notice.color = new Color32(255, 0, 0, 120);
                        ModeBR_Back.color = new Color32(255, 0, 0, 120);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            Instantiate(SelectEffect, Point1_ModeCommon.position, Point1_ModeCommon.rotation);

                            ModeCommon_E.color = new Color32(255, 255, 255, 255);
                            ModeCommon_E_Notice.color = new Color32(255, 255, 255, 255);
                            ModeCommon_Back.color = new Color32(255, 255, 255, 255);

                            ModeBR_E.color = new Color32(255, 0, 0, 50);
                            ModeBR_E_Notice.color = new Color32(255, 0, 0, 50);
                            ModeBR_Back.color = new Color32(255, 0, 0, 50);

                            ModeCommon_E.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                            ModeCommon_E_Notice.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                            AlphaChange1 = false;
                            Selectaudio.Play();
                            Convert11 = false;
                            SelectDelayOnOff = false;
                        }
                    }

                    
                }

                if (_1BtnCount == 2 && AlphaChange1 == true)
                {
                    if (AfterClearSceneMove._7thCommonStageClear == false)
                    {
                        ModeCommon_E.color = new Color32(255, 255, 255, 120);
                        ModeCommon_E_Notice.color = new Color32(255, 255, 255, 120);
                        ModeCommon_Back.color = new Color32(255, 255, 255, 120);

                        ModeBR_E.color = new Color32(255, 255, 255, AlphaValue);
                        ModeBR_E_Notice.color = new Color32(255, 255, 255, AlphaValue);
                        ModeBR_Back.color = new Color32(255, 255, 255, AlphaValue);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            Instantiate(SelectEffect, Point1_ModeBR.position, Point1_ModeBR.rotation);

                            ModeCommon_E.color = new Color32(255, 255, 255, 50);
                            ModeCommon_E_Notice.color = new Color32(255, 255, 255, 50);
                            ModeCommon_Back.color = new Color32(255, 255, 255, 50);

                            ModeBR_E.color = new Color32(255, 255, 255, 255);
                            ModeBR_E_Notice.color = new Color32(255, 255, 255, 255);
                            ModeBR_Back.color = new Color32(255, 255, 255, 255);

                            ModeBR_E.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                            ModeBR_E_Notice.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                            AlphaChange1 = false;
                            Selectaudio.Play();
                            Convert12 = false;
                            SelectDelayOnOff = false;
                        }
                    }
                    // In the _E set too, with the flag true the second option's confirm only plays
                    // the disable sound and leaves step 1 open.
                    if(AfterClearSceneMove._7thCommonStageClear == true)
                    {
                        ModeCommon_E.color = new Color32(255, 255, 255, 120);
                        ModeCommon_E_Notice.color = new Color32(255, 255, 255, 120);
                        ModeCommon_Back.color = new Color32(255, 255, 255, 120);

                        ModeBR_E.color = new Color32(255, 0, 0, AlphaValue);
                        ModeBR_E_Notice.color = new Color32(255, 0, 0, AlphaValue);
                        ModeBR_Back.color = new Color32(255, 0, 0, AlphaValue);

                        if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                        {
                            DisableAudio.Play();
                        }
                    }
                }
            }
        }

        // Step 2 block. A back press returns to step 1, and the set branches highlight and confirm
        // one of three options.
        if (Select2Done == true && SelectStep == 2)
        {
            // The SelectDelayOnOff check ignores back presses while a step change is pending.
            // Without it, a press during the countdown would reopen step 1 while a step 2 Convert
            // flag stays false, and when the countdown fired the Select2Done check would send
            // SelectStep straight to 3.
            if (SelectDelayOnOff == true && (Input.GetKeyUp(KeyCode.X) || Input.GetKeyUp(KeyCode.Escape)))
            {
                // Puts step 1 back in its starting state: cursor on the first option, both choices
                // cleared, step reopened and highlighting re-enabled. The step 1 block then
                // recolors everything on the next frame.
                _1BtnCount = 1;
                Convert11 = true;
                Convert12 = true;
                Select1Done = true;
                AlphaChange1 = true;
                SelectStep = 1;

                // Sets both options back to scale 0.5 in all three sets, undoing the 0.6 confirm
                // scale whichever option and set was chosen. Colors need no reset because the step
                // 1 block rewrites them every frame while AlphaChange1 is true.
                ModeCommon.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeBR.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeCommon_J.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeBR_J.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeCommon_E.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeBR_E.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                ModeCommon_Notice.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeBR_Notice.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeCommon_J_Notice.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeBR_J_Notice.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeCommon_E_Notice.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                ModeBR_E_Notice.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                ReturnAudio.Play();
            }

            // Plain set: Notice2 is shown and the other prompts are set to alpha 0.
            if (Icon4.BtnCount4 == 1)
            {
                Notice2.color = new Color32(255, 255, 255, 255);
                Notice2_J.color = new Color32(255, 255, 255, 0);
                Notice2_E.color = new Color32(255, 255, 255, 0);

                // Option 1 under the cursor: it pulses with AlphaValue while the other two stay at
                // 120, and each _Back image follows its option's alpha.
                if (_2BtnCount == 1 && AlphaChange2 == true)
                {
                    Easy.color = new Color32(255, 255, 255, AlphaValue);
                    Easy_Back.color = new Color32(255, 255, 255, AlphaValue);

                    Normal.color = new Color32(255, 255, 255, 120);
                    Normal_Back.color = new Color32(255, 255, 255, 120);

                    Hard.color = new Color32(255, 255, 255, 120);
                    Hard_Back.color = new Color32(255, 255, 255, 120);

                    // Confirm: the chosen option goes to 255 and the others to 50, and the colors
                    // stay that way until the step 3 back handler sets AlphaChange2 true again.
                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point2_Easy.position, Point2_Easy.rotation);

                        Easy.color = new Color32(255, 255, 255, 255);
                        Easy_Back.color = new Color32(255, 255, 255, 255);

                        Normal.color = new Color32(255, 255, 255, 50);
                        Normal_Back.color = new Color32(255, 255, 255, 50);

                        Hard.color = new Color32(255, 255, 255, 50);
                        Hard_Back.color = new Color32(255, 255, 255, 50);

                        // Confirm scale for step 2 is 1.3; the step 3 back handler puts all nine
                        // difficulty images back to 0.9.
                        Easy.transform.localScale = new Vector3(1.3f, 1.3f, 0.0f);

                        // AlphaChange2 false blocks another confirm, Convert21 records the choice,
                        // and SelectDelayOnOff false starts the countdown that opens step 3.
                        AlphaChange2 = false;
                        Selectaudio.Play();
                        Convert21 = false;
                        SelectDelayOnOff = false;
                    }
                }

                // Option 2 under the cursor: the same pattern, recording Convert22 on confirm.
                if (_2BtnCount == 2 && AlphaChange2 == true)
                {
                    Easy.color = new Color32(255, 255, 255, 120);
                    Easy_Back.color = new Color32(255, 255, 255, 120);

                    Normal.color = new Color32(255, 255, 255, AlphaValue);
                    Normal_Back.color = new Color32(255, 255, 255, AlphaValue);

                    Hard.color = new Color32(255, 255, 255, 120);
                    Hard_Back.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point2_Normal.position, Point2_Normal.rotation);

                        Easy.color = new Color32(255, 255, 255, 50);
                        Easy_Back.color = new Color32(255, 255, 255, 50);

                        Normal.color = new Color32(255, 255, 255, 255);
                        Normal_Back.color = new Color32(255, 255, 255, 255);

                        Hard.color = new Color32(255, 255, 255, 50);
                        Hard_Back.color = new Color32(255, 255, 255, 50);

                        Normal.transform.localScale = new Vector3(1.3f, 1.3f, 0.0f);

                        AlphaChange2 = false;
                        Selectaudio.Play();
                        Convert22 = false;
                        SelectDelayOnOff = false;
                    }
                }

                // Option 3 under the cursor: the same pattern, recording Convert23 on confirm.
                if (_2BtnCount == 3 && AlphaChange2 == true)
                {
                    Easy.color = new Color32(255, 255, 255, 120);
                    Easy_Back.color = new Color32(255, 255, 255, 120);

                    Normal.color = new Color32(255, 255, 255, 120);
                    Normal_Back.color = new Color32(255, 255, 255, 120);

                    Hard.color = new Color32(255, 255, 255, AlphaValue);
                    Hard_Back.color = new Color32(255, 255, 255, AlphaValue);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point2_Hard.position, Point2_Hard.rotation);

                        Easy.color = new Color32(255, 255, 255, 50);
                        Easy_Back.color = new Color32(255, 255, 255, 50);

                        Normal.color = new Color32(255, 255, 255, 50);
                        Normal_Back.color = new Color32(255, 255, 255, 50);

                        Hard.color = new Color32(255, 255, 255, 255);
                        Hard_Back.color = new Color32(255, 255, 255, 255);

                        Hard.transform.localScale = new Vector3(1.3f, 1.3f, 0.0f);

                        AlphaChange2 = false;
                        Selectaudio.Play();
                        Convert23 = false;
                        SelectDelayOnOff = false;
                    }
                }
            }
            // _J set: the same logic on the _J images with the shared _Back images.
            if (Icon4.BtnCount4 == 2)
            {
                Notice2.color = new Color32(255, 255, 255, 0);
                Notice2_J.color = new Color32(255, 255, 255, 255);
                Notice2_E.color = new Color32(255, 255, 255, 0);

                if (_2BtnCount == 1 && AlphaChange2 == true)
                {
                    Easy_J.color = new Color32(255, 255, 255, AlphaValue);
                    Easy_Back.color = new Color32(255, 255, 255, AlphaValue);

                    Normal_J.color = new Color32(255, 255, 255, 120);
                    Normal_Back.color = new Color32(255, 255, 255, 120);

                    Hard_J.color = new Color32(255, 255, 255, 120);
                    Hard_Back.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point2_Easy.position, Point2_Easy.rotation);

                        Easy_J.color = new Color32(255, 255, 255, 255);
                        Easy_Back.color = new Color32(255, 255, 255, 255);

                        Normal_J.color = new Color32(255, 255, 255, 50);
                        Normal_Back.color = new Color32(255, 255, 255, 50);

                        Hard_J.color = new Color32(255, 255, 255, 50);
                        Hard_Back.color = new Color32(255, 255, 255, 50);

                        Easy_J.transform.localScale = new Vector3(1.3f, 1.3f, 0.0f);

                        AlphaChange2 = false;
                        Selectaudio.Play();
                        Convert21 = false;
                        SelectDelayOnOff = false;
                    }
                }

                if (_2BtnCount == 2 && AlphaChange2 == true)
                {
                    Easy_J.color = new Color32(255, 255, 255, 120);
                    Easy_Back.color = new Color32(255, 255, 255, 120);

                    Normal_J.color = new Color32(255, 255, 255, AlphaValue);
                    Normal_Back.color = new Color32(255, 255, 255, AlphaValue);

                    Hard_J.color = new Color32(255, 255, 255, 120);
                    Hard_Back.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point2_Normal.position, Point2_Normal.rotation);

                        Easy_J.color = new Color32(255, 255, 255, 50);
                        Easy_Back.color = new Color32(255, 255, 255, 50);

                        Normal_J.color = new Color32(255, 255, 255, 255);
                        Normal_Back.color = new Color32(255, 255, 255, 255);

                        Hard_J.color = new Color32(255, 255, 255, 50);
                        Hard_Back.color = new Color32(255, 255, 255, 50);

                        Normal_J.transform.localScale = new Vector3(1.3f, 1.3f, 0.0f);

                        AlphaChange2 = false;
                        Selectaudio.Play();
                        Convert22 = false;
                        SelectDelayOnOff = false;
                    }
                }

                if (_2BtnCount == 3 && AlphaChange2 == true)
                {
                    Easy_J.color = new Color32(255, 255, 255, 120);
                    Easy_Back.color = new Color32(255, 255, 255, 120);

                    Normal_J.color = new Color32(255, 255, 255, 120);
                    Normal_Back.color = new Color32(255, 255, 255, 120);

                    Hard_J.color = new Color32(255, 255, 255, AlphaValue);
                    Hard_Back.color = new Color32(255, 255, 255, AlphaValue);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point2_Hard.position, Point2_Hard.rotation);

                        Easy_J.color = new Color32(255, 255, 255, 50);
                        Easy_Back.color = new Color32(255, 255, 255, 50);

                        Normal_J.color = new Color32(255, 255, 255, 50);
                        Normal_Back.color = new Color32(255, 255, 255, 50);

                        Hard_J.color = new Color32(255, 255, 255, 255);
                        Hard_Back.color = new Color32(255, 255, 255, 255);

                        Hard_J.transform.localScale = new Vector3(1.3f, 1.3f, 0.0f);

                        AlphaChange2 = false;
                        Selectaudio.Play();
                        Convert23 = false;
                        SelectDelayOnOff = false;
                    }
                }
            }
            // _E set: the same logic on the _E images with the shared _Back images.
            if (Icon4.BtnCount4 == 3)
            {
                Notice2.color = new Color32(255, 255, 255, 0);
                Notice2_J.color = new Color32(255, 255, 255, 0);
                Notice2_E.color = new Color32(255, 255, 255, 255);

                if (_2BtnCount == 1 && AlphaChange2 == true)
                {
                    Easy_E.color = new Color32(255, 255, 255, AlphaValue);
                    Easy_Back.color = new Color32(255, 255, 255, AlphaValue);

                    Normal_E.color = new Color32(255, 255, 255, 120);
                    Normal_Back.color = new Color32(255, 255, 255, 120);

                    Hard_E.color = new Color32(255, 255, 255, 120);
                    Hard_Back.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point2_Easy.position, Point2_Easy.rotation);

                        Easy_E.color = new Color32(255, 255, 255, 255);
                        Easy_Back.color = new Color32(255, 255, 255, 255);

                        Normal_E.color = new Color32(255, 255, 255, 50);
                        Normal_Back.color = new Color32(255, 255, 255, 50);

                        Hard_E.color = new Color32(255, 255, 255, 50);
                        Hard_Back.color = new Color32(255, 255, 255, 50);

                        Easy_E.transform.localScale = new Vector3(1.3f, 1.3f, 0.0f);

                        AlphaChange2 = false;
                        Selectaudio.Play();
                        Convert21 = false;
                        SelectDelayOnOff = false;
                    }
                }

                if (_2BtnCount == 2 && AlphaChange2 == true)
                {
                    Easy_E.color = new Color32(255, 255, 255, 120);
                    Easy_Back.color = new Color32(255, 255, 255, 120);

                    Normal_E.color = new Color32(255, 255, 255, AlphaValue);
                    Normal_Back.color = new Color32(255, 255, 255, AlphaValue);

                    Hard_E.color = new Color32(255, 255, 255, 120);
                    Hard_Back.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point2_Normal.position, Point2_Normal.rotation);

                        Easy_E.color = new Color32(255, 255, 255, 50);
                        Easy_Back.color = new Color32(255, 255, 255, 50);

                        Normal_E.color = new Color32(255, 255, 255, 255);
                        Normal_Back.color = new Color32(255, 255, 255, 255);

                        Hard_E.color = new Color32(255, 255, 255, 50);
                        Hard_Back.color = new Color32(255, 255, 255, 50);

                        Normal_E.transform.localScale = new Vector3(1.3f, 1.3f, 0.0f);

                        AlphaChange2 = false;
                        Selectaudio.Play();
                        Convert22 = false;
                        SelectDelayOnOff = false;
                    }
                }

                if (_2BtnCount == 3 && AlphaChange2 == true)
                {
                    Easy_E.color = new Color32(255, 255, 255, 120);
                    Easy_Back.color = new Color32(255, 255, 255, 120);

                    Normal_E.color = new Color32(255, 255, 255, 120);
                    Normal_Back.color = new Color32(255, 255, 255, 120);

                    Hard_E.color = new Color32(255, 255, 255, AlphaValue);
                    Hard_Back.color = new Color32(255, 255, 255, AlphaValue);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point2_Hard.position, Point2_Hard.rotation);

                        Easy_E.color = new Color32(255, 255, 255, 50);
                        Easy_Back.color = new Color32(255, 255, 255, 50);

                        Normal_E.color = new Color32(255, 255, 255, 50);
                        Normal_Back.color = new Color32(255, 255, 255, 50);

                        Hard_E.color = new Color32(255, 255, 255, 255);
                        Hard_Back.color = new Color32(255, 255, 255, 255);

                        Hard_E.transform.localScale = new Vector3(1.3f, 1.3f, 0.0f);

                        AlphaChange2 = false;
                        Selectaudio.Play();
                        Convert23 = false;
                        SelectDelayOnOff = false;
                    }
                }
            }
        }

        // Step 3 block. A back press returns to step 2, and the set branches highlight and confirm
        // one of three weapons.
        if (Select3Done == true && SelectStep == 3)
        {
            // Guarded like the step 2 back press: an unguarded press during the countdown would
            // leave a step 3 Convert flag false, and the countdown would then move from the
            // reopened step 2 straight to step 4.
            if (SelectDelayOnOff == true && (Input.GetKeyUp(KeyCode.X) || Input.GetKeyUp(KeyCode.Escape)))
            {
                // Resets step 2's cursor, all three of its choice flags, its highlight gate and
                // its Done flag, so step 2 runs from the start again.
                _2BtnCount = 1;
                Convert21 = true;
                Convert22 = true;
                Convert23 = true;
                AlphaChange2 = true;
                SelectStep = 2;
                Select2Done = true;

                // 0.9 is the resting scale for all nine difficulty images. The _Back images are
                // not rescaled because confirms never change their scale.
                Easy.transform.localScale = new Vector3(0.9f, 0.9f,0.0f);
                Normal.transform.localScale = new Vector3(0.9f, 0.9f,0.0f);
                Hard.transform.localScale = new Vector3(0.9f, 0.9f,0.0f);

                Easy_J.transform.localScale = new Vector3(0.9f, 0.9f,0.0f);
                Normal_J.transform.localScale = new Vector3(0.9f, 0.9f,0.0f);
                Hard_J.transform.localScale = new Vector3(0.9f, 0.9f,0.0f);

                Easy_E.transform.localScale = new Vector3(0.9f, 0.9f,0.0f);
                Normal_E.transform.localScale = new Vector3(0.9f, 0.9f,0.0f);
                Hard_E.transform.localScale = new Vector3(0.9f, 0.9f,0.0f);

                ReturnAudio.Play();
            }

            // Plain set: uses the plain _Spec images. SWeapon, _Back and _Back2 are shared, so the
            // three set branches differ only in the prompt and the _Spec field.
            if (Icon4.BtnCount4 == 1)
            {
                Notice3.color = new Color32(255, 255, 255, 255);
                Notice3_J.color = new Color32(255, 255, 255, 0);
                Notice3_E.color = new Color32(255, 255, 255, 0);

                // Four images per weapon are recolored together each frame: the weapon under the
                // cursor pulses and the other two stay at 120.
                if (_3BtnCount == 1 && AlphaChange3 == true)
                {
                    SWeapon1.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon1_Spec.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon1_Back.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon1_Back2.color = new Color32(255, 255, 255, AlphaValue);

                    SWeapon2.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Spec.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon3.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Spec.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back2.color = new Color32(255, 255, 255, 120);


                    // Confirm: the chosen weapon's four images go to 255 and the other eight to
                    // 50. AlphaChange3 false keeps them there.
                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point3_Weapon1.position, Point3_Weapon1.rotation);

                        SWeapon1.color = new Color32(255, 255, 255, 255);
                        SWeapon1_Spec.color = new Color32(255, 255, 255, 255);
                        SWeapon1_Back.color = new Color32(255, 255, 255, 255);
                        SWeapon1_Back2.color = new Color32(255, 255, 255, 255);

                        SWeapon2.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Spec.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon3.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Spec.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back2.color = new Color32(255, 255, 255, 50);

                        AlphaChange3 = false;

                        // Confirm scales are 0.8 for the weapon and 0.5 for its _Spec image; the
                        // step 4 back handler puts them back to 0.6 and 0.4.
                        SWeapon1.transform.localScale = new Vector3(0.8f, 0.8f, 0.0f);
                        SWeapon1_Spec.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                        Selectaudio.Play();
                        // Convert31 records the choice and the countdown then opens step 4.
                        Convert31 = false;
                        SelectDelayOnOff = false;
                    }
                }

                // Weapon 2 under the cursor: the same pattern, recording Convert32 on confirm.
                if (_3BtnCount == 2 && AlphaChange3 == true)
                {
                    SWeapon1.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Spec.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon2.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon2_Spec.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon2_Back.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon2_Back2.color = new Color32(255, 255, 255, AlphaValue);

                    SWeapon3.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Spec.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back2.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point3_Weapon2.position, Point3_Weapon2.rotation);

                        SWeapon1.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Spec.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon2.color = new Color32(255, 255, 255, 255);
                        SWeapon2_Spec.color = new Color32(255, 255, 255, 255);
                        SWeapon2_Back.color = new Color32(255, 255, 255, 255);
                        SWeapon2_Back2.color = new Color32(255, 255, 255, 255);

                        SWeapon3.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Spec.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back2.color = new Color32(255, 255, 255, 50);

                        AlphaChange3 = false;

                        SWeapon2.transform.localScale = new Vector3(0.8f, 0.8f, 0.0f);
                        SWeapon2_Spec.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                        Selectaudio.Play();
                        Convert32 = false;
                        SelectDelayOnOff = false;
                    }
                }

                // Weapon 3 under the cursor: the same pattern, recording Convert33 on confirm.
                if (_3BtnCount == 3 && AlphaChange3 == true)
                {
                    SWeapon1.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Spec.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon2.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Spec.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon3.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon3_Spec.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon3_Back.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon3_Back2.color = new Color32(255, 255, 255, AlphaValue);


                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point3_Weapon3.position, Point3_Weapon3.rotation);

                        SWeapon1.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Spec.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon2.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Spec.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon3.color = new Color32(255, 255, 255, 255);
                        SWeapon3_Spec.color = new Color32(255, 255, 255, 255);
                        SWeapon3_Back.color = new Color32(255, 255, 255, 255);
                        SWeapon3_Back2.color = new Color32(255, 255, 255, 255);

                        AlphaChange3 = false;

                        SWeapon3.transform.localScale = new Vector3(0.8f, 0.8f, 0.0f);
                        SWeapon3_Spec.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                        Selectaudio.Play();
                        Convert33 = false;
                        SelectDelayOnOff = false;
                    }
                }

            }
            // _J set: the same logic, with the _J _Spec images in place of the plain ones.
            if (Icon4.BtnCount4 == 2)
            {
                Notice3.color = new Color32(255, 255, 255, 0);
                Notice3_J.color = new Color32(255, 255, 255, 255);
                Notice3_E.color = new Color32(255, 255, 255, 0);

                if (_3BtnCount == 1 && AlphaChange3 == true)
                {
                    SWeapon1.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon1_Spec_J.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon1_Back.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon1_Back2.color = new Color32(255, 255, 255, AlphaValue);

                    SWeapon2.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Spec_J.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon3.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Spec_J.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back2.color = new Color32(255, 255, 255, 120);


                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point3_Weapon1.position, Point3_Weapon1.rotation);

                        SWeapon1.color = new Color32(255, 255, 255, 255);
                        SWeapon1_Spec_J.color = new Color32(255, 255, 255, 255);
                        SWeapon1_Back.color = new Color32(255, 255, 255, 255);
                        SWeapon1_Back2.color = new Color32(255, 255, 255, 255);

                        SWeapon2.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Spec_J.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon3.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Spec_J.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back2.color = new Color32(255, 255, 255, 50);

                        AlphaChange3 = false;

                        SWeapon1.transform.localScale = new Vector3(0.8f, 0.8f, 0.0f);
                        SWeapon1_Spec_J.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                        Selectaudio.Play();
                        Convert31 = false;
                        SelectDelayOnOff = false;
                    }
                }

                if (_3BtnCount == 2 && AlphaChange3 == true)
                {
                    SWeapon1.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Spec_J.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon2.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon2_Spec_J.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon2_Back.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon2_Back2.color = new Color32(255, 255, 255, AlphaValue);

                    SWeapon3.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Spec_J.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back2.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point3_Weapon2.position, Point3_Weapon2.rotation);

                        SWeapon1.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Spec_J.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon2.color = new Color32(255, 255, 255, 255);
                        SWeapon2_Spec_J.color = new Color32(255, 255, 255, 255);
                        SWeapon2_Back.color = new Color32(255, 255, 255, 255);
                        SWeapon2_Back2.color = new Color32(255, 255, 255, 255);

                        SWeapon3.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Spec_J.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back2.color = new Color32(255, 255, 255, 50);

                        AlphaChange3 = false;

                        SWeapon2.transform.localScale = new Vector3(0.8f, 0.8f, 0.0f);
                        SWeapon2_Spec_J.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                        Selectaudio.Play();
                        Convert32 = false;
                        SelectDelayOnOff = false;
                    }
                }

                if (_3BtnCount == 3 && AlphaChange3 == true)
                {
                    SWeapon1.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Spec_J.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon2.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Spec_J.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon3.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon3_Spec_J.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon3_Back.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon3_Back2.color = new Color32(255, 255, 255, AlphaValue);


                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point3_Weapon3.position, Point3_Weapon3.rotation);

                        SWeapon1.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Spec_J.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon2.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Spec_J.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon3.color = new Color32(255, 255, 255, 255);
                        SWeapon3_Spec_J.color = new Color32(255, 255, 255, 255);
                        SWeapon3_Back.color = new Color32(255, 255, 255, 255);
                        SWeapon3_Back2.color = new Color32(255, 255, 255, 255);

                        AlphaChange3 = false;

                        SWeapon3.transform.localScale = new Vector3(0.8f, 0.8f, 0.0f);
                        SWeapon3_Spec_J.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                        Selectaudio.Play();
                        Convert33 = false;
                        SelectDelayOnOff = false;
                    }
                }

            }
            // _E set: the same logic, with the _E _Spec images in place of the plain ones.
            if (Icon4.BtnCount4 == 3)
            {
                Notice3.color = new Color32(255, 255, 255, 0);
                Notice3_J.color = new Color32(255, 255, 255, 0);
                Notice3_E.color = new Color32(255, 255, 255, 255);

                if (_3BtnCount == 1 && AlphaChange3 == true)
                {
                    SWeapon1.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon1_Spec_E.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon1_Back.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon1_Back2.color = new Color32(255, 255, 255, AlphaValue);

                    SWeapon2.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Spec_E.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon3.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Spec_E.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back2.color = new Color32(255, 255, 255, 120);


                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point3_Weapon1.position, Point3_Weapon1.rotation);

                        SWeapon1.color = new Color32(255, 255, 255, 255);
                        SWeapon1_Spec_E.color = new Color32(255, 255, 255, 255);
                        SWeapon1_Back.color = new Color32(255, 255, 255, 255);
                        SWeapon1_Back2.color = new Color32(255, 255, 255, 255);

                        SWeapon2.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Spec_E.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon3.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Spec_E.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back2.color = new Color32(255, 255, 255, 50);

                        AlphaChange3 = false;

                        SWeapon1.transform.localScale = new Vector3(0.8f, 0.8f, 0.0f);
                        SWeapon1_Spec_E.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                        Selectaudio.Play();
                        Convert31 = false;
                        SelectDelayOnOff = false;
                    }
                }

                if (_3BtnCount == 2 && AlphaChange3 == true)
                {
                    SWeapon1.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Spec_E.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon2.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon2_Spec_E.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon2_Back.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon2_Back2.color = new Color32(255, 255, 255, AlphaValue);

                    SWeapon3.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Spec_E.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon3_Back2.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point3_Weapon2.position, Point3_Weapon2.rotation);

                        SWeapon1.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Spec_E.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon2.color = new Color32(255, 255, 255, 255);
                        SWeapon2_Spec_E.color = new Color32(255, 255, 255, 255);
                        SWeapon2_Back.color = new Color32(255, 255, 255, 255);
                        SWeapon2_Back2.color = new Color32(255, 255, 255, 255);

                        SWeapon3.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Spec_E.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon3_Back2.color = new Color32(255, 255, 255, 50);

                        AlphaChange3 = false;

                        SWeapon2.transform.localScale = new Vector3(0.8f, 0.8f, 0.0f);
                        SWeapon2_Spec_E.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                        Selectaudio.Play();
                        Convert32 = false;
                        SelectDelayOnOff = false;
                    }
                }

                if (_3BtnCount == 3 && AlphaChange3 == true)
                {
                    SWeapon1.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Spec_E.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon1_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon2.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Spec_E.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back.color = new Color32(255, 255, 255, 120);
                    SWeapon2_Back2.color = new Color32(255, 255, 255, 120);

                    SWeapon3.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon3_Spec_E.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon3_Back.color = new Color32(255, 255, 255, AlphaValue);
                    SWeapon3_Back2.color = new Color32(255, 255, 255, AlphaValue);


                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point3_Weapon3.position, Point3_Weapon3.rotation);

                        SWeapon1.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Spec_E.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon1_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon2.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Spec_E.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back.color = new Color32(255, 255, 255, 50);
                        SWeapon2_Back2.color = new Color32(255, 255, 255, 50);

                        SWeapon3.color = new Color32(255, 255, 255, 255);
                        SWeapon3_Spec_E.color = new Color32(255, 255, 255, 255);
                        SWeapon3_Back.color = new Color32(255, 255, 255, 255);
                        SWeapon3_Back2.color = new Color32(255, 255, 255, 255);

                        AlphaChange3 = false;

                        SWeapon3.transform.localScale = new Vector3(0.8f, 0.8f, 0.0f);
                        SWeapon3_Spec_E.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);

                        Selectaudio.Play();
                        Convert33 = false;
                        SelectDelayOnOff = false;
                    }
                }
            }
        }

        // Step 4 block. A back press returns to step 3, and the set branches pick one of two life
        // types. The confirm ends either with a countdown to step 5 or with the ModeBR scene load.
        if (Select4Done == true && SelectStep == 4)
        {
            // Guarded like the earlier back presses, so a pending step change cannot be combined
            // with reopening step 3.
            if (SelectDelayOnOff == true && (Input.GetKeyUp(KeyCode.X) || Input.GetKeyUp(KeyCode.Escape)))
            {
                // Resets step 3's cursor, its three choice flags, its highlight gate and its Done
                // flag.
                _3BtnCount = 1;
                Convert31 = true;
                Convert32 = true;
                Convert33 = true;
                AlphaChange3 = true;
                SelectStep = 3;
                Select3Done = true;

                // Resting scales are 0.6 for the weapons and 0.4 for all nine _Spec images,
                // undoing the 0.8 and 0.5 confirm scales in every set.
                SWeapon1.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                SWeapon2.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                SWeapon3.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                SWeapon1_Spec.transform.localScale = new Vector3(0.4f, 0.4f, 0.0f);
                SWeapon2_Spec.transform.localScale = new Vector3(0.4f, 0.4f, 0.0f);
                SWeapon3_Spec.transform.localScale = new Vector3(0.4f, 0.4f, 0.0f);

                SWeapon1_Spec_J.transform.localScale = new Vector3(0.4f, 0.4f, 0.0f);
                SWeapon2_Spec_J.transform.localScale = new Vector3(0.4f, 0.4f, 0.0f);
                SWeapon3_Spec_J.transform.localScale = new Vector3(0.4f, 0.4f, 0.0f);
                SWeapon1_Spec_E.transform.localScale = new Vector3(0.4f, 0.4f, 0.0f);
                SWeapon2_Spec_E.transform.localScale = new Vector3(0.4f, 0.4f, 0.0f);
                SWeapon3_Spec_E.transform.localScale = new Vector3(0.4f, 0.4f, 0.0f);

                ReturnAudio.Play();
            }

            // Plain set: Notice4 is shown and the other prompts are set to alpha 0.
            if(Icon4.BtnCount4 == 1)
            {
                Notice4.color = new Color32(255, 255, 255, 255);
                Notice4_J.color = new Color32(255, 255, 255, 0);
                Notice4_E.color = new Color32(255, 255, 255, 0);

                // First life type under the cursor: it and its _Back pulse while the second pair
                // stays at 120.
                if (_4BtnCount == 1 && AlphaChange4 == true)
                {
                    LifeType_Count.color = new Color32(255, 255, 255, AlphaValue);
                    LifeType_Count_Back.color = new Color32(255, 255, 255, AlphaValue);

                    LifeType_Gauge.color = new Color32(255, 255, 255, 120);
                    LifeType_Gauge_Back.color = new Color32(255, 255, 255, 120);

                    // Confirm: the chosen pair goes to 255 and the other to 50, and AlphaChange4
                    // false freezes them.
                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point4_Count.position, Point4_Count.rotation);

                        LifeType_Count.color = new Color32(255, 255, 255, 255);
                        LifeType_Count_Back.color = new Color32(255, 255, 255, 255);

                        LifeType_Gauge.color = new Color32(255, 255, 255, 50);
                        LifeType_Gauge_Back.color = new Color32(255, 255, 255, 50);

                        AlphaChange4 = false;
                        Selectaudio.Play();

                        LifeType_Count.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                        // Convert41 records the choice before the path check below.
                        Convert41 = false;

                        // ModeCommon path: starts the countdown, which opens step 5 because
                        // Convert11 is false.
                        if (Convert11 == false)
                        {
                            SelectDelayOnOff = false;
                        }
                        // ModeBR path: no step 5. StartGameBR clears Select4Done before returning,
                        // which stops this block from running again, and loads the BR stage after
                        // its wait. One of Convert11 and Convert12 is false by now, because step 1
                        // only moves on after a confirm sets one of them.
                        if (Convert12 == false)
                        {
                            StartCoroutine(StartGameBR());
                        }

                    }
                }

                // Second life type under the cursor: the same pattern, recording Convert42 and
                // taking the same two paths on confirm.
                if (_4BtnCount == 2 && AlphaChange4 == true)
                {
                    LifeType_Count.color = new Color32(255, 255, 255, 120);
                    LifeType_Count_Back.color = new Color32(255, 255, 255, 120);

                    LifeType_Gauge.color = new Color32(255, 255, 255, AlphaValue);
                    LifeType_Gauge_Back.color = new Color32(255, 255, 255, AlphaValue);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point4_Gauge.position, Point4_Gauge.rotation);

                        LifeType_Count.color = new Color32(255, 255, 255, 50);
                        LifeType_Count_Back.color = new Color32(255, 255, 255, 50);

                        LifeType_Gauge.color = new Color32(255, 255, 255, 255);
                        LifeType_Gauge_Back.color = new Color32(255, 255, 255, 255);

                        AlphaChange4 = false;
                        Selectaudio.Play();

                        LifeType_Gauge.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                        Convert42 = false;
                        if (Convert11 == false)
                        {
                            SelectDelayOnOff = false;
                        }
                        if (Convert12 == false)
                        {
                            StartCoroutine(StartGameBR());
                        }
                    }
                }
            }
            // _J set: the same logic on the _J LifeType images with the shared _Back images.
            if (Icon4.BtnCount4 == 2)
            {
                Notice4.color = new Color32(255, 255, 255, 0);
                Notice4_J.color = new Color32(255, 255, 255, 255);
                Notice4_E.color = new Color32(255, 255, 255, 0);

                if (_4BtnCount == 1 && AlphaChange4 == true)
                {
                    LifeType_Count_J.color = new Color32(255, 255, 255, AlphaValue);
                    LifeType_Count_Back.color = new Color32(255, 255, 255, AlphaValue);

                    LifeType_Gauge_J.color = new Color32(255, 255, 255, 120);
                    LifeType_Gauge_Back.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point4_Count.position, Point4_Count.rotation);

                        LifeType_Count_J.color = new Color32(255, 255, 255, 255);
                        LifeType_Count_Back.color = new Color32(255, 255, 255, 255);

                        LifeType_Gauge_J.color = new Color32(255, 255, 255, 50);
                        LifeType_Gauge_Back.color = new Color32(255, 255, 255, 50);

                        AlphaChange4 = false;
                        Selectaudio.Play();
                        Convert41 = false;

                        LifeType_Count_J.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);

                        if (Convert11 == false)
                        {
                            SelectDelayOnOff = false;
                        }
                        if (Convert12 == false)
                        {
                            StartCoroutine(StartGameBR());
                        }
                    }
                }

                if (_4BtnCount == 2 && AlphaChange4 == true)
                {
                    LifeType_Count_J.color = new Color32(255, 255, 255, 120);
                    LifeType_Count_Back.color = new Color32(255, 255, 255, 120);

                    LifeType_Gauge_J.color = new Color32(255, 255, 255, AlphaValue);
                    LifeType_Gauge_Back.color = new Color32(255, 255, 255, AlphaValue);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point4_Gauge.position, Point4_Gauge.rotation);

                        LifeType_Count_J.color = new Color32(255, 255, 255, 50);
                        LifeType_Count_Back.color = new Color32(255, 255, 255, 50);

                        LifeType_Gauge_J.color = new Color32(255, 255, 255, 255);
                        LifeType_Gauge_Back.color = new Color32(255, 255, 255, 255);

                        AlphaChange4 = false;
                        Selectaudio.Play();
                        Convert42 = false;

                        LifeType_Gauge_J.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                        if (Convert11 == false)
                        {
                            SelectDelayOnOff = false;
                        }
                        if (Convert12 == false)
                        {
                            StartCoroutine(StartGameBR());
                        }
                    }
                }
            }
            // _E set: the same logic on the _E LifeType images with the shared _Back images.
            if (Icon4.BtnCount4 == 3)
            {
                Notice4.color = new Color32(255, 255, 255, 0);
                Notice4_J.color = new Color32(255, 255, 255, 0);
                Notice4_E.color = new Color32(255, 255, 255, 255);

                if (_4BtnCount == 1 && AlphaChange4 == true)
                {
                    LifeType_Count_E.color = new Color32(255, 255, 255, AlphaValue);
                    LifeType_Count_Back.color = new Color32(255, 255, 255, AlphaValue);

                    LifeType_Gauge_E.color = new Color32(255, 255, 255, 120);
                    LifeType_Gauge_Back.color = new Color32(255, 255, 255, 120);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point4_Count.position, Point4_Count.rotation);

                        LifeType_Count_E.color = new Color32(255, 255, 255, 255);
                        LifeType_Count_Back.color = new Color32(255, 255, 255, 255);

                        LifeType_Gauge_E.color = new Color32(255, 255, 255, 50);
                        LifeType_Gauge_Back.color = new Color32(255, 255, 255, 50);

                        AlphaChange4 = false;
                        Selectaudio.Play();
                        Convert41 = false;

                        LifeType_Count_E.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                        if (Convert11 == false)
                        {
                            SelectDelayOnOff = false;
                        }
                        if (Convert12 == false)
                        {
                            StartCoroutine(StartGameBR());
                        }
                    }
                }

                if (_4BtnCount == 2 && AlphaChange4 == true)
                {
                    LifeType_Count_E.color = new Color32(255, 255, 255, 120);
                    LifeType_Count_Back.color = new Color32(255, 255, 255, 120);

                    LifeType_Gauge_E.color = new Color32(255, 255, 255, AlphaValue);
                    LifeType_Gauge_Back.color = new Color32(255, 255, 255, AlphaValue);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point4_Gauge.position, Point4_Gauge.rotation);

                        LifeType_Count_E.color = new Color32(255, 255, 255, 50);
                        LifeType_Count_Back.color = new Color32(255, 255, 255, 50);

                        LifeType_Gauge_E.color = new Color32(255, 255, 255, 255);
                        LifeType_Gauge_Back.color = new Color32(255, 255, 255, 255);

                        AlphaChange4 = false;
                        Selectaudio.Play();
                        Convert42 = false;

                        LifeType_Gauge_E.transform.localScale = new Vector3(0.6f, 0.6f, 0.0f);
                        if (Convert11 == false)
                        {
                            SelectDelayOnOff = false;
                        }
                        if (Convert12 == false)
                        {
                            StartCoroutine(StartGameBR());
                        }
                    }
                }
            }
        }

        // Step 5 block: a choice between GoToStage1 and GoToTutorial. Either confirm starts its
        // scene-load coroutine directly, without the countdown.
        if (Select5Done == true && SelectStep == 5)
        {
            // This back press does not check SelectDelayOnOff. It stops working once StartGame or
            // StartTutorial has cleared Select5Done.
            if (Input.GetKeyUp(KeyCode.X) || Input.GetKeyUp(KeyCode.Escape))
            {
                // Reopens step 4 with its cursor on the first option and both choices cleared, so
                // the step 4 block highlights again on the next frame.
                _4BtnCount = 1;
                Convert41 = true;
                Convert42 = true;
                AlphaChange4 = true;
                SelectStep = 4;
                Select4Done = true;

                // Resting scale 0.5 for all six life-type images, undoing the 0.6 confirm scale
                // whichever set was active.
                LifeType_Count.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                LifeType_Count_J.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                LifeType_Count_E.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                LifeType_Gauge.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                LifeType_Gauge_J.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                LifeType_Gauge_E.transform.localScale = new Vector3(0.5f, 0.5f, 0.0f);
                // Deactivates the panel that the countdown activated when step 5 opened.
                Notice5_Panel.gameObject.SetActive(false);

                ReturnAudio.Play();
            }


            if (Icon4.BtnCount4 == 1)
            {
                // All three prompts are made opaque in every set. Only one is seen because Start
                // deactivated the other two.
                Notice5.color = new Color32(255, 255, 255, 255);
                Notice5_J.color = new Color32(255, 255, 255, 255);
                Notice5_E.color = new Color32(255, 255, 255, 255);

                // Counter 1 is GoToStage1. Step 5 uses a yellow tint, and 50 rather than 120 for
                // the option not under the cursor.
                if (_5BtnCount == 1 && AlphaChange5 == true)
                {
                    GoToTutorial.color = new Color32(255, 255, 0, 50);
                    GoToStage1.color = new Color32(255, 255, 0, AlphaValue);

                    // Confirm: the chosen option goes to 255 and scale 0.3, and the effect spawns
                    // at its Point.
                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point5_GoToStage1.position, Point5_GoToStage1.rotation);

                        GoToTutorial.color = new Color32(255, 255, 0, 50);
                        GoToStage1.color = new Color32(255, 255, 0, 255);

                        // AlphaChange5 false freezes the colors and blocks a second confirm.
                        // StartGame then clears Select5Done, which also shuts off the step 5 arrow
                        // keys and back key.
                        AlphaChange5 = false;
                        Selectaudio.Play();

                        GoToStage1.transform.localScale = new Vector3(0.3f, 0.3f, 0.0f);
                        // Started by method name. The string form of StartCoroutine looks the
                        // method up on this component at run time, so renaming StartGame also
                        // requires changing this string.
                        StartCoroutine("StartGame");

                    }
                }

                // Counter 2 is GoToTutorial; its confirm follows the same pattern and starts
                // StartTutorial.
                if (_5BtnCount == 2 && AlphaChange5 == true)
                {
                    GoToTutorial.color = new Color32(255, 255, 0, AlphaValue);
                    GoToStage1.color = new Color32(255, 255, 0, 50);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point5_GoToTutorial.position, Point5_GoToTutorial.rotation);

                        GoToTutorial.color = new Color32(255, 255, 0, 255);
                        GoToStage1.color = new Color32(255, 255, 0, 50);

                        AlphaChange5 = false;
                        Selectaudio.Play();

                        GoToTutorial.transform.localScale = new Vector3(0.3f, 0.3f, 0.0f);

                        // Started by name, like StartGame above; a rename of StartTutorial must
                        // change this string too.
                        StartCoroutine("StartTutorial");
                    }
                }
            }
            // _J set: the same two options using the _J images.
            if (Icon4.BtnCount4 == 2)
            {
                Notice5.color = new Color32(255, 255, 255, 255);
                Notice5_J.color = new Color32(255, 255, 255, 255);
                Notice5_E.color = new Color32(255, 255, 255, 255);

                if (_5BtnCount == 1 && AlphaChange5 == true)
                {
                    GoToTutorial_J.color = new Color32(255, 255, 0, 50);
                    GoToStage1_J.color = new Color32(255, 255, 0, AlphaValue);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point5_GoToStage1.position, Point5_GoToStage1.rotation);

                        GoToTutorial_J.color = new Color32(255, 255, 0, 50);
                        GoToStage1_J.color = new Color32(255, 255, 0, 255);

                        AlphaChange5 = false;
                        Selectaudio.Play();

                        GoToStage1_J.transform.localScale = new Vector3(0.3f, 0.3f, 0.0f);
                        StartCoroutine("StartGame");
                    }
                }

                if (_5BtnCount == 2 && AlphaChange5 == true)
                {
                    GoToTutorial_J.color = new Color32(255, 255, 0, AlphaValue);
                    GoToStage1_J.color = new Color32(255, 255, 0, 50);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point5_GoToTutorial.position, Point5_GoToTutorial.rotation);

                        GoToTutorial_J.color = new Color32(255, 255, 0, 255);
                        GoToStage1_J.color = new Color32(255, 255, 0, 50);

                        AlphaChange5 = false;
                        Selectaudio.Play();

                        GoToTutorial_J.transform.localScale = new Vector3(0.3f, 0.3f, 0.0f);
                        StartCoroutine("StartTutorial");
                    }
                }
            }
            // _E set: the same two options using the _E images.
            if (Icon4.BtnCount4 == 3)
            {
                Notice5.color = new Color32(255, 255, 255, 255);
                Notice5_J.color = new Color32(255, 255, 255, 255);
                Notice5_E.color = new Color32(255, 255, 255, 255);

                if (_5BtnCount == 1 && AlphaChange5 == true)
                {
                    GoToTutorial_E.color = new Color32(255, 255, 0, 50);
                    GoToStage1_E.color = new Color32(255, 255, 0, AlphaValue);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point5_GoToStage1.position, Point5_GoToStage1.rotation);

                        GoToTutorial_E.color = new Color32(255, 255, 0, 50);
                        GoToStage1_E.color = new Color32(255, 255, 0, 255);

                        AlphaChange5 = false;
                        Selectaudio.Play();

                        GoToStage1_E.transform.localScale = new Vector3(0.3f, 0.3f, 0.0f);
                        StartCoroutine("StartGame");
                    }
                }

                if (_5BtnCount == 2 && AlphaChange5 == true)
                {
                    GoToTutorial_E.color = new Color32(255, 255, 0, AlphaValue);
                    GoToStage1_E.color = new Color32(255, 255, 0, 50);

                    if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
                    {
                        Instantiate(SelectEffect, Point5_GoToTutorial.position, Point5_GoToTutorial.rotation);

                        GoToTutorial_E.color = new Color32(255, 255, 0, 255);
                        GoToStage1_E.color = new Color32(255, 255, 0, 50);

                        AlphaChange5 = false;
                        Selectaudio.Play();

                        GoToTutorial_E.transform.localScale = new Vector3(0.3f, 0.3f, 0.0f);
                        StartCoroutine("StartTutorial");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets SceneLoadingEffect.LoadingOnOff false, waits SelectDelay seconds and loads "Main" with
    /// the synchronous LoadScene, unlike the stage loads below, which use LoadSceneAsync.
    /// </summary>
    public IEnumerator ReturntoMain()
    {
        SceneLoadingEffect.LoadingOnOff = false;
        // WaitForSeconds reads SelectDelay when it is created. The step 1 back press works during
        // a countdown, so the wait can be shorter than one second if the countdown had already
        // started.
        yield return new WaitForSeconds(SelectDelay);
        SceneManager.LoadScene("Main");
    }

    /// <summary>
    /// Started from step 4 on the ModeBR path. The code before the yield runs inside the
    /// StartCoroutine call, so Select4Done is already false when the step 4 block finishes that
    /// frame, and step 4 takes no further input.
    /// </summary>
    public IEnumerator StartGameBR()
    {
        Select4Done = false;
        SceneLoadingEffect.LoadingOnOff = false;
        yield return new WaitForSeconds(SelectDelay);
        // The AsyncOperation returned by LoadSceneAsync is not kept, so the scene activates as
        // soon as it has loaded.
        SceneManager.LoadSceneAsync("Stage 1(BR)");
    }

    /// <summary>
    /// Started by name from step 5 when GoToStage1 is confirmed. Clearing Select5Done first stops
    /// step 5 input, including its back key, for the rest of the wait.
    /// </summary>
    public IEnumerator StartGame()
    {
        Select5Done = false;
        SceneLoadingEffect.LoadingOnOff = false;
        yield return new WaitForSeconds(SelectDelay);
        SceneManager.LoadSceneAsync("Stage 1");
    }

    /// <summary>
    /// Counterpart of StartGame started by the GoToTutorial confirm; it clears the same flags and
    /// waits the same delay.
    /// </summary>
    public IEnumerator StartTutorial()
    {
        Select5Done = false;
        SceneLoadingEffect.LoadingOnOff = false;
        yield return new WaitForSeconds(SelectDelay);
        // Loads "Stage 0" asynchronously, the same way the other stage loads do.
        SceneManager.LoadSceneAsync("Stage 0");
    }
}
