/*
 * Runs a fixed sequence of tutorial screens from one Update loop. Each step has a bool flag that
 * is false while that step is current, and that step's block shows one explanation image and one
 * notice panel and slows Time.timeScale to 0.2. Releasing Z starts a countdown that hides the
 * images and restores normal speed. When the countdown reaches zero, a sound plays, the next
 * step's flag is cleared and the countdown is reloaded, so the next block, further down in the
 * same Update, shows its screen in that same frame. After the last step every flag is true, which
 * is the completion screen: holding R restarts from step 0, and pressing Q at any time starts a
 * short timer that loads the Main scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// All tutorial state lives in fields the inspector shows during play, so the current step can be
/// watched there. Step flags use inverted sense: false means that step is current, and true means
/// it is idle or done. Every handover writes exactly one flag false, so at most one flag is false
/// at a time. Every Image field is reached through .gameObject on each frame a step runs, so each
/// must be assigned in the inspector; an unassigned one throws and ends that frame's Update early.
/// </summary>
public class TutorialOrder : MonoBehaviour
{
    /// <summary>
    /// Created in Start on this GameObject rather than assigned in the inspector. Every step
    /// handover, the retry and the exit countdown share it, so all three play the same
    /// SteppingSound clip.
    /// </summary>
    AudioSource SteppingAudio;
    /// <summary>
    /// Read only once, in Start, where it becomes the clip of SteppingAudio; assigning another clip
    /// to this field later does not change what the source plays.
    /// </summary>
    public AudioClip SteppingSound;

    /// <summary>
    /// Delay between releasing Z and the next step appearing, counted down with Time.deltaTime
    /// while the current step's images are already hidden. Start overwrites the inspector value
    /// with 4.0, so the first wait, after step 0, lasts about 4 seconds. Every handover reloads it
    /// with 2.0, so all later waits last about 2 seconds, including the one after step 0 on a
    /// retry. The Range attribute only limits the inspector slider.
    /// </summary>
    [Header("---チュートリアル---"),
    SerializeField, Space(10), Tooltip("ステップ0の説明文表示時間"), Range(0.0f, 4.0f)]public float StepOnOffTime = 2;
    /// <summary>
    /// The image fields follow a different numbering from the step flags. Step 0 shows Step0Word,
    /// 0_1 shows Step0_1Word and 0_3 shows Step0_3Word. Steps 1 to 21 show, in order: Step1Word,
    /// Step1_1Word, Step1_2Word, Step2Word to Step2_4Word, Step3Word to Step3_3Word, Step4Word to
    /// Step4_5Word, then Step5Word to Step5_2Word. Step 0_2 shows no word image, only the simple
    /// notice panel.
    /// </summary>
    [SerializeField, Tooltip("ステップ0表示")] public UnityEngine.UI.Image Step0Word;
    [SerializeField, Tooltip("ステップ0_1表示")] public UnityEngine.UI.Image Step0_1Word;
    [SerializeField, Tooltip("ステップ0_3表示")] public UnityEngine.UI.Image Step0_3Word;
    [SerializeField, Tooltip("ステップ1表示")] public UnityEngine.UI.Image Step1Word;
    [SerializeField, Tooltip("ステップ1_1表示")] public UnityEngine.UI.Image Step1_1Word;
    [SerializeField, Tooltip("ステップ1_2表示")] public UnityEngine.UI.Image Step1_2Word;
    [SerializeField, Tooltip("ステップ2表示")] public UnityEngine.UI.Image Step2Word;
    [SerializeField, Tooltip("ステップ2_1表示")] public UnityEngine.UI.Image Step2_1Word;
    [SerializeField, Tooltip("ステップ2_2表示")] public UnityEngine.UI.Image Step2_2Word;
    [SerializeField, Tooltip("ステップ2_3表示")] public UnityEngine.UI.Image Step2_3Word;
    [SerializeField, Tooltip("ステップ2_4表示")] public UnityEngine.UI.Image Step2_4Word;
    [SerializeField, Tooltip("ステップ3表示")] public UnityEngine.UI.Image Step3Word;
    [SerializeField, Tooltip("ステップ3_1表示")] public UnityEngine.UI.Image Step3_1Word;
    [SerializeField, Tooltip("ステップ3_2表示")] public UnityEngine.UI.Image Step3_2Word;
    [SerializeField, Tooltip("ステップ3_3表示")] public UnityEngine.UI.Image Step3_3Word;
    [SerializeField, Tooltip("ステップ4表示")] public UnityEngine.UI.Image Step4Word;
    [SerializeField, Tooltip("ステップ4_1表示")] public UnityEngine.UI.Image Step4_1Word;
    [SerializeField, Tooltip("ステップ4_2表示")] public UnityEngine.UI.Image Step4_2Word;
    [SerializeField, Tooltip("ステップ4_3表示")] public UnityEngine.UI.Image Step4_3Word;
    [SerializeField, Tooltip("ステップ4_4表示")] public UnityEngine.UI.Image Step4_4Word;
    [SerializeField, Tooltip("ステップ4_5表示")] public UnityEngine.UI.Image Step4_5Word;
    [SerializeField, Tooltip("ステップ5表示")] public UnityEngine.UI.Image Step5Word;
    [SerializeField, Tooltip("ステップ5_1表示")] public UnityEngine.UI.Image Step5_1Word;
    [SerializeField, Tooltip("ステップ5_2表示")] public UnityEngine.UI.Image Step5_2Word;
    /// <summary>
    /// Shown, together with ChooseRetryWord, only by step 22, and kept on while the completion
    /// screen waits for R. The retry branch at the end of Update hides both, and steps 0 to 0_3
    /// hide them in their show parts; steps 1 to 21 never touch them.
    /// </summary>
    [SerializeField, Tooltip("チュートリアルクリア表示")] public UnityEngine.UI.Image TutorialCompleteWord;
    [SerializeField, Tooltip("リトライ説明表示")] public UnityEngine.UI.Image ChooseRetryWord;

    /// <summary>
    /// Each step switches on one notice panel in its show part and switches the panels off once Z
    /// is released. The simple panel belongs only to step 0_2, and steps 1 to 22 never touch it;
    /// step 22 shows no panel at all.
    /// </summary>
    [SerializeField, Tooltip("ステップ通知パネル：単発表示")] public UnityEngine.UI.Image StepNoticePanel_Simple;
    /// <summary>
    /// Panel per step: normal for 0, 0_1, 0_3, 1, 2, 4, 6, 9, 13 and 19; bomb for 5 and 7; item
    /// screen for 3, 8, 17 and 21; SpecialTanGauge for 10 to 12; destroyed for 15 and 16; player
    /// life gauge for 14 and 18; money item for 20.
    /// </summary>
    [SerializeField, Tooltip("ステップ通知パネル：通常表示")] public UnityEngine.UI.Image StepNoticePanel_Normal;
    [SerializeField, Tooltip("ステップ通知パネル：ボム表示")] public UnityEngine.UI.Image StepNoticePanel_Bomb;
    [SerializeField, Tooltip("ステップ通知パネル：一時停止")] public UnityEngine.UI.Image StepNoticePanel_ItemScreen;
    [SerializeField, Tooltip("ステップ通知パネル：スペシャル戦車ゲージ")] public UnityEngine.UI.Image StepNoticePanel_SpecialTanGauge;
    [SerializeField, Tooltip("ステップ通知パネル：撃破")] public UnityEngine.UI.Image StepNoticePanel_Destroyed;
    [SerializeField, Tooltip("ステップ通知パネル：ライフゲージ")] public UnityEngine.UI.Image StepNoticePanel_PlayerLifeGauge;
    [SerializeField, Tooltip("ステップ通知パネル：金額")] public UnityEngine.UI.Image StepNoticePanel_MoneyItem;



    /// <summary>
    /// Extra images shown beside a step's word image: the movement image in step 0_3, both main
    /// weapon images in step 2, the bomb image in step 5, both SpecialTan images in step 10 and the
    /// life image in step 14. The name suffixes do not follow the step flag numbers. Each image is
    /// switched on only in its step's show part and off in that step's countdown, and only step 0
    /// hides them all again.
    /// </summary>
    [SerializeField, Header("---チュートリアルの操作画像---"), Space(10), Tooltip("プレイヤー：移動ステップ")] public UnityEngine.UI.Image PlayerMoveImage_Step0_3;
    [SerializeField, Tooltip("メイン武器１")] public UnityEngine.UI.Image MainWeapon1Image_Step5;
    [SerializeField, Tooltip("メイン武器２")] public UnityEngine.UI.Image MainWeapon2Image_Step5;
    [SerializeField, Tooltip("ボム")] public UnityEngine.UI.Image BombImage_Step8;
    [SerializeField, Tooltip("スペシャル戦車大")] public UnityEngine.UI.Image SpecialTanBigImage_Step10;
    [SerializeField, Tooltip("スペシャル戦車小")] public UnityEngine.UI.Image SpecialTanSmallImage_Step10;
    [SerializeField, Tooltip("ライフ")] public UnityEngine.UI.Image LifeImage_Step14;

    /// <summary>
    /// One flag per screen, run in the order 0, 0_1, 0_2, 0_3, then 1 to 22. The Header, Space and
    /// SerializeField attributes here apply to Step0 only; the other public flags are serialized
    /// anyway. Start clears Step0 and sets the rest. Each finishing block sets its own flag and
    /// clears the next one, so the blocks in Update must stay in this order for each step to appear
    /// in the frame of its handover.
    /// </summary>
    [SerializeField, Header("---チュートリアルの進行---"), Space(10)]
    public bool Step0;
    public bool Step0_1;
    public bool Step0_2;
    public bool Step0_3;
    public bool Step1;
    public bool Step2;
    public bool Step3;
    public bool Step4;
    public bool Step5;
    public bool Step6;
    public bool Step7;
    public bool Step8;
    public bool Step9;
    public bool Step10;
    public bool Step11;
    public bool Step12;
    public bool Step13;
    public bool Step14;
    public bool Step15;
    public bool Step16;
    public bool Step17;
    public bool Step18;
    public bool Step19;
    public bool Step20;
    public bool Step21;
    public bool Step22;


    public static bool Step0_1Test;
    public static bool Step0_2Test;
    /// <summary>
    /// Shared by every step block and by the exit countdown. True means the current step is shown
    /// and waiting for Z; false means Z was released and the handover countdown is running. Each
    /// handover sets it back to true before the next block runs. Start leaves it alone, so the
    /// first frame uses the serialized value, which is true unless changed in the inspector.
    /// </summary>
    public bool StepPauseOnOff = true;
    /// <summary>
    /// Seconds left before the Main scene loads after Q; Start resets it to 1.5, overriding the
    /// inspector value. It only ever decreases, so once the countdown starts it always ends in the
    /// load.
    /// </summary>
    public float ExitWaiting = 1.5f;
    /// <summary>
    /// Inverted like the step flags: true means no exit is pending. Only Start sets it true, so
    /// after a Q press it stays false for the rest of this component's life.
    /// </summary>
    public bool ExitOnOff = true;
    /// <summary>
    /// Static, so it is one value for the whole program and outlives this component and the scene.
    /// Update clears it while a step is current and sets it on the completion screen, where every
    /// flag is true; holding R clears it again. Start does not reset it, so until the first Update
    /// it keeps whatever the last run left.
    /// </summary>
    public static bool TutorialPlaying = false;




    // Start is called before the first frame update
    void Start()
    {
        // Builds the sound source at start-up. With playOnAwake and loop off, it stays silent
        // until Play is called and stops at the end of the clip.
        SteppingAudio = gameObject.AddComponent<AudioSource>();
        SteppingAudio.clip = SteppingSound;
        SteppingAudio.playOnAwake = false;
        SteppingAudio.loop = false;
        // Time.timeScale is global and the steps leave it at 0.2 or 1.0, so it is reset here
        // before step 0, which never sets it itself.
        Time.timeScale = 1;
        StepOnOffTime = 4.0f;
        // Only step 0 is current at start-up. All other flags are true, so their blocks stay idle
        // until step 0 hands over. The completion check at the end of Update needs at least one
        // false flag here; otherwise the first frame would land on the completion branch and wait
        // for R.
        Step0 = false;
        Step0_1 = true;
        Step0_2 = true;
        Step0_3 = true;
        Step1 = true;
        Step2 = true;
        Step3 = true;
        Step4 = true;
        Step5 = true;
        Step6 = true;
        Step7 = true;
        Step8 = true;
        Step9 = true;
        Step10 = true;
        Step11 = true;
        Step12 = true;
        Step13 = true;
        Step14 = true;
        Step15 = true;
        Step16 = true;
        Step17 = true;
        Step18 = true;
        Step19 = true;
        Step20 = true;
        Step21 = true;
        Step22 = true;

        // Clears any pending exit, so each start of this component has the full 1.5 seconds and no
        // Q press carried over.
        ExitWaiting = 1.5f;
        ExitOnOff = true;
    }

    // Update is called once per frame
    void Update()
    {
        //Qキーで強制退場
        if(Input.GetKeyDown(KeyCode.Q))
        {
            // GetKeyDown is true only on the frame Q goes down, but the flag it clears is never
            // set back here, so one press is enough. The step logic below keeps running during the
            // wait.
            if(ExitOnOff == true)
            {
                SteppingAudio.Play();
            }
            ExitOnOff = false;
        }

        // Once Q was pressed, the exit countdown runs before the step blocks on every frame. Its
        // rate depends on StepPauseOnOff because the step blocks change Time.timeScale.
        if(ExitOnOff == false)
        {
            if(StepPauseOnOff == true)
            {
                // Time.deltaTime is scaled. While a step is shown and waiting for Z the scale is
                // 0.2, so multiplying by 5 gives about real seconds. On step 0 and on the
                // completion screen the scale is 1.0, so there plain deltaTime is real seconds.
                // Either way 1.5 runs out after about 1.5 seconds; a pause (scale 0) holds it.
                ExitWaiting = ExitWaiting - Time.deltaTime * (Time.timeScale < 1.0f ? 5 : 1);
            }
            if(StepPauseOnOff == false)
            {
                // During a handover countdown the step block sets the scale to 1.0 each frame, so
                // plain deltaTime already counts real seconds and 1.5 takes about 1.5 seconds.
                ExitWaiting = ExitWaiting - Time.deltaTime;
            }
            if(ExitWaiting <= 0.0f)
            {
                // Loads by name, so a scene called Main must be in the build's scene list. The
                // step blocks below still run for the rest of this frame.
                SceneManager.LoadScene("Main");
            }
        }


        //チュートリアルステップが進行してる最中か
        if(Step0 == false || Step0_1 == false || Step0_2 == false || Step1 == false || Step2 == false || Step3 == false || Step4 == false || Step5 == false || Step6 == false || Step7 == false || Step8 == false ||Step9 == false || Step10 == false || Step11 == false || Step12 == false || Step13 == false || Step14 == false || Step15 == false || Step16 == false || Step17 == false || Step18 == false || Step19 == false || Step20 == false || Step21 == false || Step22 == false)
        {
            // Cleared before the step blocks run. If a block finishes the tutorial in this frame,
            // the completion check at the end of Update sets it again in the same frame. So at the
            // end of any frame on the completion screen it reads true.
            TutorialPlaying = false;
        }


        //0
        if(Step0 == false)
        {
            // Step 0's show part doubles as a reset for a retry. Besides Step0Word and the normal
            // panel, it switches off the word images of steps 1 to 21, both completion images,
            // every operation image and the simple panel. It runs on every frame step 0 is
            // current, so it overrides anything else that enables these objects in the meantime.
            Step0Word.gameObject.SetActive(true);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            TutorialCompleteWord.gameObject.SetActive(false);
            ChooseRetryWord.gameObject.SetActive(false);
            PlayerMoveImage_Step0_3.gameObject.SetActive(false);
            MainWeapon1Image_Step5.gameObject.SetActive(false);
            MainWeapon2Image_Step5.gameObject.SetActive(false);
            BombImage_Step8.gameObject.SetActive(false);
            SpecialTanBigImage_Step10.gameObject.SetActive(false);
            SpecialTanSmallImage_Step10.gameObject.SetActive(false);
            LifeImage_Step14.gameObject.SetActive(false);
            StepNoticePanel_Simple.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);



            // Unlike every later step, step 0 never changes Time.timeScale, so it plays at the 1.0
            // set by Start, or the 1.0 left by step 21 before a retry. GetKeyUp fires on the frame
            // Z is released, so holding Z keeps the text up until it is let go.
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            // Countdown branch. It runs after the show part in the same frame, so Step0Word and
            // the normal panel switched on above are switched off again before the frame is drawn.
            // They stay hidden for the whole wait without needing any other state.
            if (StepPauseOnOff == false)
            {
                // Worked example: with StepOnOffTime at 4.0, the scale at 1.0 and 60 frames per
                // second, each frame subtracts about 0.0167. The handover comes after about 240
                // frames, or 4 seconds. After a retry it starts from 2.0 and takes about 120
                // frames.
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                Step0Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                // Zero or below ends the step. A long frame can overshoot below zero, which does
                // no harm because the value is overwritten with 2.0 at once.
                if (StepOnOffTime <= 0.0f)
                {
                    // Handover: the sound plays once, the delay for the next step is reloaded,
                    // Step0 is set and only Step0_1 is cleared, so a single flag stays false.
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step0 = true;
                    Step0_1 = false;
                    Step0_2 = true;
                    Step0_3 = true;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    // Must be reset within this frame, because the step 0_1 block runs later in
                    // this same Update. With a false value it would hide its images and start
                    // counting down without a new Z release. If Z happens to be released on this
                    // very frame, that block still sees the release and starts its countdown at
                    // once.
                    StepPauseOnOff = true;
                }
            }
        }

        //0_1
        if(Step0_1 == false)
        {
            // Step 0_1 shows Step0_1Word on the normal panel and hides Step0Word left over from
            // step 0. It leaves Step0_3Word and the operation images as they are, since step 0 has
            // already hidden them.
            Step0Word.gameObject.SetActive(false);
            Step0_1Word.gameObject.SetActive(true);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            TutorialCompleteWord.gameObject.SetActive(false);
            ChooseRetryWord.gameObject.SetActive(false);
            StepNoticePanel_Simple.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            // The 0.2 set just above is applied on every frame of this step, so gameplay and every
            // scaled timer run at a fifth of normal speed while the player reads. From the frame Z
            // is released, the countdown branch overrides it with 1.0 later in the same frame.
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                // StepOnOffTime is 2.0 here, reloaded by step 0's handover. The frame Z is
                // released still has a deltaTime measured at scale 0.2, so it subtracts only a
                // fifth of its real length. Later frames run at 1.0, and the wait comes to about 2
                // seconds.
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                Step0_1Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);

                //専用スロー挿入
                Time.timeScale = 1.0f;

                // At zero the tutorial moves on to step 0_2.
                if (StepOnOffTime <= 0.0f)
                {
                    // Step0 and Step0_1 are written true and only Step0_2 false. StepPauseOnOff is
                    // reset last so the step 0_2 block, which follows in this Update, starts by
                    // waiting.
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step0 = true;
                    Step0_1 = true;
                    Step0_2 = false;
                    Step0_3 = true;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }

        //0_2
        if(Step0_2 == false)
        {
            // Step 0_2 shows the simple notice panel and no word image at all: every word image,
            // Step0_1Word included, is switched off. It is the only step that turns the simple
            // panel on.
            Step0Word.gameObject.SetActive(false);
            Step0_1Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            TutorialCompleteWord.gameObject.SetActive(false);
            ChooseRetryWord.gameObject.SetActive(false);
            StepNoticePanel_Simple.gameObject.SetActive(true);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            // Same rule as the earlier steps: the slow-down holds and the panel stays up until Z
            // is released, however long that takes.
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                // The simple panel is switched off here because it is the one this step showed;
                // the other panel calls keep every panel off during the wait.
                StepNoticePanel_Simple.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);


                //専用スロー挿入
                Time.timeScale = 1.0f;

                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step0 = true;
                    Step0_1 = true;
                    Step0_2 = true;
                    // Hands over to step 0_3, whose block comes next in this Update and shows the
                    // movement image in this same frame.
                    Step0_3 = false;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }

        //0_3
        if(Step0_3 == false)
        {
            // Step 0_3 shows Step0_3Word with PlayerMoveImage_Step0_3 on the normal panel, and
            // switches off the simple panel left by step 0_2.
            Step0Word.gameObject.SetActive(false);
            Step0_1Word.gameObject.SetActive(false);
            Step0_3Word.gameObject.SetActive(true);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            TutorialCompleteWord.gameObject.SetActive(false);
            ChooseRetryWord.gameObject.SetActive(false);
            // Enabled on every frame of this step, including countdown frames, where the countdown
            // branch disables it again before drawing.
            PlayerMoveImage_Step0_3.gameObject.SetActive(true);            
            StepNoticePanel_Simple.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            // Z must be released once more. The release that ended step 0_2 happened at least 2
            // seconds earlier and does not count here.
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                // Step 1 switches Step0_3Word off again, but no step after this one touches the
                // movement image. Without this call it would stay on screen until step 0 runs
                // again after a retry.
                PlayerMoveImage_Step0_3.gameObject.SetActive(false);
                Step0_3Word.gameObject.SetActive(false);
                StepNoticePanel_Simple.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);


                //専用スロー挿入
                Time.timeScale = 1.0f;

                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step0 = true;
                    Step0_1 = true;
                    Step0_2 = true;
                    Step0_3 = true;
                    // Step 1 is next. From here on the first four flags stay true: later handovers
                    // do not write Step0 to Step0_3 and rely on the blocks above having set them.
                    Step1 = false;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }

        //1
        if(Step1 == false)
        {
            // Step 1 shows Step1Word on the normal panel and hides Step0_3Word from step 0_3. It
            // does not touch Step0_1Word, the simple panel or the completion images, which steps
            // 0_2 and 0_3 have already hidden.
            Step0Word.gameObject.SetActive(false);
            Step0_3Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(true);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            // The slow-down above is re-applied each time this Update runs, so a Time.timeScale
            // written elsewhere while this step waits is replaced with 0.2 again on the next run.
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                // From step 1 onward the scale is restored before the images are hidden, the
                // reverse of steps 0_1 to 0_3. Both happen in one frame, so the order has no
                // visible effect.
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                Step1Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    // Handover to step 2. Only Step1 to Step22 are written: the current flag is
                    // set and Step2 is cleared.
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = false;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }



        //2
        if(Step2 == false)
        {
            // Step 2 shows Step1_1Word with both main weapon images on the normal panel; it is the
            // only step that turns those two images on.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(true);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            MainWeapon1Image_Step5.gameObject.SetActive(true);
            MainWeapon2Image_Step5.gameObject.SetActive(true);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            // Z release ends the reading phase. At 0.2 scale, ten real seconds of reading advance
            // the game by only two seconds.
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // The weapon images must be hidden here because no later step switches them off;
                // only step 0 does so again, on a retry.
                Step1_1Word.gameObject.SetActive(false);
                MainWeapon1Image_Step5.gameObject.SetActive(false);
                MainWeapon2Image_Step5.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    // Step 3 is next. Its block switches the item screen panel on in this same
                    // frame, replacing the empty screen of the wait.
                    Step3 = false;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }




        //3
        if(Step3 == false)
        {
            // Step 3 shows Step1_2Word on the item screen panel, the first step to use that panel,
            // and switches off the normal panel from step 2.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(true);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(true);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            // No timer runs while StepPauseOnOff is true, so this step waits indefinitely;
            // releasing Z is the only way forward.
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Only Step1_2Word needs hiding among the word images, because the show part above
                // switched all the others off earlier in this frame.
                Step1_2Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    // Step 4 is next, back on the normal panel.
                    Step4 = false;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }


        //4
        if(Step4 == false)
        {
            // Step 4 shows Step2Word on the normal panel and switches off the item screen panel
            // from step 3.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(true);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            // The same release rule as step 3. A Z held since step 3 counts once it is let go,
            // since step 3's handover came two seconds after its own release.
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // All seven panel calls run although this step only showed the normal one; they
                // keep every panel dark during the 2 second wait.
                Step2Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    // Step 5 is next; its block shows the bomb image and bomb panel in this same
                    // frame.
                    Step5 = false;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }


        //5
        if(Step5 == false)
        {
            // Step 5 shows Step2_1Word with BombImage_Step8 on the bomb panel; it is the only step
            // that switches the bomb image on.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(true);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            BombImage_Step8.gameObject.SetActive(true);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(true);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            // Releasing Z here starts the wait after the bomb screen. During it the scale is back
            // at 1.0, so gameplay runs at normal speed for about 2 seconds before step 6 slows it
            // again.
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Hidden here since no later block enables or disables it; a retry's step 0 is the
                // only other place that hides it.
                BombImage_Step8.gameObject.SetActive(false);
                Step2_1Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    // Step 6 is next; only Step6 is cleared, and Step5 joins the true flags.
                    Step6 = false;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }

        //6
        if(Step6 == false)
        {
            // Step 6 shows Step2_2Word on the normal panel and switches off the bomb panel from
            // step 5.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(true);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Hides the one word image this step showed. Nothing from step 6 remains visible
                // during the wait; the next thing on screen is step 7's bomb panel.
                Step2_2Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    // Step 7 is next.
                    Step7 = false;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }


        //7
        if(Step7 == false)
        {
            // Step 7 shows Step2_3Word on the bomb panel again, this time without the bomb image,
            // which step 5 already hid.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(true);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(true);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Step 7's word image goes off here. The bomb panel it showed is switched off by
                // the bomb panel call just below.
                Step2_3Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    // Step 8 is next; it moves from the bomb panel to the item screen panel.
                    Step8 = false;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }


        //8
        if(Step8 == false)
        {
            // Step 8 shows Step2_4Word on the item screen panel and switches off the bomb panel
            // from step 7.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(true);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(true);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Step2_4Word is the last of the Step2 word images; from step 9 the Step3 images
                // follow.
                Step2_4Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    // Step 9 is next.
                    Step9 = false;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }



        //9
        if(Step9 == false)
        {
            // Step 9 shows Step3Word on the normal panel and switches off the item screen panel
            // from step 8.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(true);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Only Step3Word is hidden among the word images, since the show part above
                // already switched the others off in this frame.
                Step3Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    // Step 10 is next; its block switches on the two SpecialTan images in this
                    // same frame.
                    Step10 = false;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }




        //10
        if(Step10 == false)
        {
            // Step 10 shows Step3_1Word with both SpecialTan images on the SpecialTanGauge panel,
            // the first of three steps on that panel.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(true);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            SpecialTanBigImage_Step10.gameObject.SetActive(true);
            SpecialTanSmallImage_Step10.gameObject.SetActive(true);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(true);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // The two SpecialTan images are switched on only by step 10, so they are hidden
                // here; steps 11 and 12 keep only the panel.
                SpecialTanBigImage_Step10.gameObject.SetActive(false);
                SpecialTanSmallImage_Step10.gameObject.SetActive(false);
                Step3_1Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    // Step 11 is next.
                    Step11 = false;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }



        //11
        if(Step11 == false)
        {
            // Step 11 shows Step3_2Word, again on the SpecialTanGauge panel. The panel is still
            // switched off during each wait and comes back when the next step appears, so it goes
            // dark for about 2 seconds between steps 10, 11 and 12.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(true);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(true);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Hides the word image; the SpecialTanGauge panel goes off with the panel calls
                // below, and step 12 switches it back on.
                Step3_2Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    // Step 12 is next.
                    Step12 = false;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }




        //12
        if(Step12 == false)
        {
            // Step 12 shows Step3_3Word, the last of the three steps on the SpecialTanGauge panel.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(true);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(true);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Step3_3Word is the last Step3 word image; step 13 moves on to the Step4 images.
                Step3_3Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    // Step 13 is next; it switches the SpecialTanGauge panel off and the normal
                    // panel on.
                    Step13 = false;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }


        //13
        if(Step13 == false)
        {
            // Step 13 shows Step4Word on the normal panel and switches off the SpecialTanGauge
            // panel from step 12.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(true);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Hides the only image this step showed. Step 14 then brings in the life image and
                // the player life gauge panel.
                Step4Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    // Step 14 is next.
                    Step14 = false;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }



        //14
        if(Step14 == false)
        {
            // Step 14 shows Step4_1Word with LifeImage_Step14 on the player life gauge panel; it
            // is the only step that switches the life image on.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(true);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            LifeImage_Step14.gameObject.SetActive(true);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(true);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;
            

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Hidden here because no later step touches the life image; step 18 shows the same
                // panel without it.
                LifeImage_Step14.gameObject.SetActive(false);
                Step4_1Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    // Step 15 is next.
                    Step15 = false;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }


        //15
        if(Step15 == false)
        {
            // Step 15 shows Step4_2Word on the destroyed panel and switches off the player life
            // gauge panel from step 14.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(true);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(true);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Hides the word image; the destroyed panel goes off with the panel calls below
                // and is switched on again by step 16.
                Step4_2Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    // Step 16 is next, on the same destroyed panel.
                    Step16 = false;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }


        //16
        if(Step16 == false)
        {
            // Step 16 shows Step4_3Word, again on the destroyed panel.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(true); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(true);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            // This step alone uses GetKey instead of GetKeyUp. GetKey is true on every frame Z is
            // held down, so the countdown starts as soon as Z is pressed, without waiting for
            // release. It also starts if Z is already held when the step appears.
            if (Input.GetKey(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                // Holding Z through the countdown keeps writing false to a flag that is already
                // false, which changes nothing, so the wait is still about 2 seconds.
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                Step4_3Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    // Step 17 is next. Steps after this use GetKeyUp again, so a Z still held from
                    // here only counts once released.
                    Step17 = false;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }




        //17
        if(Step17 == false)
        {
            // Step 17 shows Step4_4Word on the item screen panel and switches off the destroyed
            // panel from step 16.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(true); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(true);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Hides the word image for the wait; the item screen panel goes off with the panel
                // calls below.
                Step4_4Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    // Step 18 is next.
                    Step18 = false;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }



        //18
        if(Step18 == false)
        {
            // Step 18 shows Step4_5Word on the player life gauge panel, without the life image,
            // which step 14 already hid.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(true);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(true);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Step4_5Word is the last Step4 word image; step 19 starts the Step5 images.
                Step4_5Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    // Step 19 is next.
                    Step19 = false;
                    Step20 = true;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }




        //19
        if(Step19 == false)
        {
            // Step 19 shows Step5Word on the normal panel, the last step to use that panel.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(true);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(true);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // Hides the word image for the wait; the next screen is step 20's money item
                // panel.
                Step5Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    // Step 20 is next.
                    Step20 = false;
                    Step21 = true;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }

        //20
        if(Step20 == false)
        {
            // Step 20 shows Step5_1Word on the money item panel, the only step that uses it.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(true);
            Step5_2Word.gameObject.SetActive(false);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(true);


            //専用スロー挿入
            Time.timeScale = 0.2f;

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                // The money item panel, shown only by this step, is switched off by the panel
                // calls below together with the others.
                Step5_1Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    // Step 21 is next.
                    Step21 = false;
                    Step22 = true;
                    StepPauseOnOff = true;
                }
            }
        }




        //21
        if(Step21 == false)
        {
            // Step 21 shows Step5_2Word on the item screen panel; it is the last step that waits
            // for Z.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(true);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(true);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);


            //専用スロー挿入
            Time.timeScale = 0.2f;
            

            if (Input.GetKeyUp(KeyCode.Z))
            {
                StepPauseOnOff = false;
            }
            if (StepPauseOnOff == false)
            {
                // This countdown sets the scale to 1.0 for the last time. Step 22 and the
                // completion screen never change it, so play stays at normal speed from here until
                // a step shows again.
                StepOnOffTime = StepOnOffTime - Time.deltaTime;
                //専用スロー挿入
                Time.timeScale = 1.0f;
                Step5_2Word.gameObject.SetActive(false);
                StepNoticePanel_Normal.gameObject.SetActive(false);
                StepNoticePanel_Bomb.gameObject.SetActive(false);
                StepNoticePanel_ItemScreen.gameObject.SetActive(false);
                StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
                StepNoticePanel_Destroyed.gameObject.SetActive(false);
                StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
                StepNoticePanel_MoneyItem.gameObject.SetActive(false);
                if (StepOnOffTime <= 0.0f)
                {
                    SteppingAudio.Play();
                    StepOnOffTime = 2.0f;
                    Step1 = true;
                    Step2 = true;
                    Step3 = true;
                    Step4 = true;
                    Step5 = true;
                    Step6 = true;
                    Step7 = true;
                    Step8 = true;
                    Step9 = true;
                    Step10 = true;
                    Step11 = true;
                    Step12 = true;
                    Step13 = true;
                    Step14 = true;
                    Step15 = true;
                    Step16 = true;
                    Step17 = true;
                    Step18 = true;
                    Step19 = true;
                    Step20 = true;
                    Step21 = true;
                    // Hands over to step 22, whose block runs later in this same Update, so the
                    // completion screen appears in this frame.
                    Step22 = false;
                    StepPauseOnOff = true;
                }
            }
        }



        //22
        if(Step22 == false)
        {
            // Step 22 waits for no key. In the single frame it runs, it switches on the completion
            // and retry images, switches off the word images and panels, and writes every flag
            // from Step1 to Step22 true, so the block does not run again on the next frame.
            Step0Word.gameObject.SetActive(false);
            Step1Word.gameObject.SetActive(false);
            Step1_1Word.gameObject.SetActive(false);
            Step1_2Word.gameObject.SetActive(false);
            Step2Word.gameObject.SetActive(false);
            Step2_1Word.gameObject.SetActive(false);
            Step2_2Word.gameObject.SetActive(false);  
            Step2_3Word.gameObject.SetActive(false);    
            Step2_4Word.gameObject.SetActive(false);  
            Step3Word.gameObject.SetActive(false);
            Step3_1Word.gameObject.SetActive(false);
            Step3_2Word.gameObject.SetActive(false);
            Step3_3Word.gameObject.SetActive(false);
            Step4Word.gameObject.SetActive(false);
            Step4_1Word.gameObject.SetActive(false);
            Step4_2Word.gameObject.SetActive(false);
            Step4_3Word.gameObject.SetActive(false); 
            Step4_4Word.gameObject.SetActive(false); 
            Step4_5Word.gameObject.SetActive(false);
            Step5Word.gameObject.SetActive(false);
            Step5_1Word.gameObject.SetActive(false);
            Step5_2Word.gameObject.SetActive(false);
            // These two stay on after this frame because no block runs while every flag is true;
            // the retry branch below hides them.
            TutorialCompleteWord.gameObject.SetActive(true);
            ChooseRetryWord.gameObject.SetActive(true);
            StepNoticePanel_Normal.gameObject.SetActive(false);
            StepNoticePanel_Bomb.gameObject.SetActive(false);
            StepNoticePanel_ItemScreen.gameObject.SetActive(false);
            StepNoticePanel_SpecialTanGauge.gameObject.SetActive(false);
            StepNoticePanel_Destroyed.gameObject.SetActive(false);
            StepNoticePanel_PlayerLifeGauge.gameObject.SetActive(false);
            StepNoticePanel_MoneyItem.gameObject.SetActive(false);



            // With Step0 to Step0_3 already true, this makes every flag true, which the completion
            // check right below picks up in this same frame. StepPauseOnOff stays true and
            // StepOnOffTime stays 2.0 from step 21.
            Step1 = true;
            Step2 = true;
            Step3 = true;
            Step4 = true;
            Step5 = true;
            Step6 = true;
            Step7 = true;
            Step8 = true;
            Step9 = true;
            Step10 = true;
            Step11 = true;
            Step12 = true;
            Step13 = true;
            Step14 = true;
            Step15 = true;
            Step16 = true;
            Step17 = true;
            Step18 = true;
            Step19 = true;
            Step20 = true;
            Step21 = true;
            Step22 = true;
        }


        //チュートリアル全完了
        if(Step0 == true && Step0_1 == true && Step0_2 == true && Step0_3 == true && Step1 == true && Step2 == true && Step3 == true && Step4 == true && Step5 == true && Step6 == true && Step7 == true && Step8 == true &&Step9 == true && Step10 == true && Step11 == true && Step12 == true && Step13 == true && Step14 == true && Step15 == true && Step16 == true && Step17 == true && Step18 == true && Step19 == true && Step20 == true && Step21 == true && Step22 == true)
        {
            // Reached only when no step is current, which in normal flow is the completion screen.
            // It runs every frame there, keeping TutorialPlaying true while waiting for R.
            TutorialPlaying = true;
            // GetKey is true on every frame R is held, but the branch clears Step0, so this
            // condition fails from the next frame on and the sound plays once per retry even if R
            // stays down.
            if(Input.GetKey(KeyCode.R))
            {
                // Play on the shared source restarts its clip from the beginning if a handover
                // sound is still sounding.
                SteppingAudio.Play();
                // A retry only clears Step0: the scene is not reloaded and nothing else in it is
                // reset here. Step 0's block sits above this check, so it runs from the next frame
                // and waits for Z as at start-up, but with StepOnOffTime at 2.0 instead of 4.0.
                Step0 = false;
                // Cleared here so the static flag reads false at the end of this frame; otherwise
                // the check near the top of Update would clear it only on the next one.
                TutorialPlaying = false;
                // Hidden here for the same reason: step 0's show part would also hide them, but
                // only from the next frame.
                TutorialCompleteWord.gameObject.SetActive(false);
                ChooseRetryWord.gameObject.SetActive(false);
            }
        }
    }
}
