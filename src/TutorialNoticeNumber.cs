/*
 * Runs a timed tutorial notice sequence of nine steps, numbered 0 to 8. Each step is drawn with
 * one of three parallel sets of UI images, and the set is chosen every frame by Icon4.BtnCount4: 1
 * picks the unsuffixed set, 2 the _J set and 3 the _E set. Start hides every image and resets the
 * key-press flags. Update waits until Dialogue_Tutorial.currentLine reaches 9 and lets
 * FirstDelayTime run out, then walks TutorialNoticeStep forward each time the shared StepDelay
 * countdown reaches zero. That countdown runs unconditionally at steps 1 and 8, only after a key
 * press at steps 0, 2, 5, 6 and 7, and only while a Tutorial_Dummy flag is false at steps 3 and 4.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialNoticeNumber : MonoBehaviour
{
    /// <summary>
    /// Guards the one-time end of the opening delay: once cleared, the block that plays the sound
    /// and opens the step machine never runs again, even though FirstDelayTime keeps falling below
    /// zero.
    /// </summary>
    public bool FirstDelayOnOff = true;
    public static float FirstDelayTime = 2.5f;
    /// <summary>
    /// While true, Update skips the whole step machine; it is cleared in the same frame the opening
    /// delay ends, so step 0 begins in that frame.
    /// </summary>
    public bool NoticeStartOnOff = true;

    /// <summary>
    /// Each of these lets its step's summon run once: steps 3 and 4 clear them right after
    /// instantiating, and only their initializers set them to true.
    /// </summary>
    public bool Step3SummonEnemyOnOff = true;
    public bool Step4SummonEnemyOnOff = true;

    /// <summary>
    /// Spawned at SummonPoint together with each step's enemy, so every summon shows one effect.
    /// </summary>
    public GameObject SummonEffect;

        /// <summary>
        /// Enemy prefabs spawned at SummonPoint in the first frame of step 3 and step 4.
        /// </summary>
        public GameObject Step3SummonEnemy;
        public GameObject Step4SummonEnemy;
    /// <summary>
    /// Supplies both the position and the rotation for every Instantiate call in steps 3 and 4.
    /// </summary>
    public Transform SummonPoint;

        /// <summary>
        /// The unsuffixed image set, used while Icon4.BtnCount4 is 1; the _J and _E sets below play
        /// the same roles for values 2 and 3. Most images are hidden by alpha 0 rather than
        /// deactivated, so their objects stay active throughout.
        /// </summary>
        public Image StepWordImage0;
        /// <summary>
        /// Activated in every frame of step 0 and deactivated in the same frame that step 1 begins.
        /// </summary>
        public GameObject StepWordImage0_Item;

        /// <summary>
        /// Current step, from 0 to 8, advanced only by Update and only one step per transition; it
        /// is static and public, so other classes can read it.
        /// </summary>
        public static int TutorialNoticeStep = 0;
        
        /// <summary>
        /// Shared countdown in seconds for the current step. It starts at 6, so step 0 ends 6
        /// seconds after Z is pressed; each later step reloads it to 2 seconds in sets 1 and 2, or
        /// to 1 second in set 3.
        /// </summary>
        public static float StepDelay = 6;
        /// <summary>
        /// Key-press flags: each starts true and is cleared by the first matching key press during
        /// its step, which is what lets StepDelay start counting down for that step.
        /// </summary>
        public static bool Step0OnOff = true;

        /// <summary>
        /// Tinted opaque red when Z is pressed in step 0 under set 1; Start never touches it, so
        /// its colour before that comes from the scene.
        /// </summary>
        public Image StepWordImage0EndWait;

        public Image StepWordImage1;
        public Image StepWordImage2;

        public Image StepWordImage3;
        /// <summary>
        /// Shown at alpha 120 during step 3 and hidden again in step 4; Arrow2 plays the same part
        /// between steps 4 and 5.
        /// </summary>
        public Image Arrow1;
        public static bool Step2OnOff = true;

        public Image StepWordImage4;
        public Image Arrow2;
        public static bool Step5OnOff = true;

        public Image StepWordImage5;
        public static bool Step6OnOff = true;

        public Image StepWordImage6;
        /// <summary>
        /// StepWordImage6_2 is made opaque white but deactivated in Start; step 6 activates it, Z
        /// tints it red, and step 7 hides it through alpha 0 while leaving it active.
        /// </summary>
        public Image StepWordImage6_1;
        public Image StepWordImage6_2;

        public Image StepWordImage7;
        public Image StepWordImage7_2;
        public static bool Step7OnOff = true;
        public static bool Step8OnOff = true;

        public Image StepWordImage8;

        /// <summary>
        /// Limits the step 8 finish to one frame: StepDelay keeps falling after it reaches zero, so
        /// without this flag the end actions would repeat every frame.
        /// </summary>
        public static bool NoticeEndOnOff = true;

    //-------------------------

        public Image StepWordImage0_J;
        /// <summary>
        /// Set 2 images, with the same roles as the unsuffixed fields above.
        /// </summary>
        public GameObject StepWordImage0_Item_J;

        public Image StepWordImage0EndWait_J;

        public Image StepWordImage1_J;
        public Image StepWordImage2_J;

        public Image StepWordImage3_J;
        public Image Arrow1_J;

        public Image StepWordImage4_J;
        public Image Arrow2_J;

        public Image StepWordImage5_J;

        public Image StepWordImage6_J;
        public Image StepWordImage6_1_J;
        public Image StepWordImage6_2_J;

        public Image StepWordImage7_J;
        public Image StepWordImage7_2_J;

        public Image StepWordImage8_J;

    //-------------------------

        public Image StepWordImage0_E;
        /// <summary>
        /// Set 3 images, with the same roles as the unsuffixed fields above.
        /// </summary>
        public GameObject StepWordImage0_Item_E;

        public Image StepWordImage0EndWait_E;

        public Image StepWordImage1_E;
        public Image StepWordImage2_E;

        public Image StepWordImage3_E;
        public Image Arrow1_E;

        public Image StepWordImage4_E;
        public Image Arrow2_E;

        public Image StepWordImage5_E;

        public Image StepWordImage6_E;
        public Image StepWordImage6_1_E;
        public Image StepWordImage6_2_E;

        public Image StepWordImage7_E;
        public Image StepWordImage7_2_E;

        public Image StepWordImage8_E;

        /// <summary>
        /// At most one of these panels is active at a time, and only during step 7; which one
        /// follows Player_UI_Minimum_Manager.MinimumOnOff, rechecked every frame.
        /// </summary>
        public GameObject NoticePanel_Default;
        public GameObject NoticePanel_Minimum;

        /// <summary>
        /// Added in Start rather than assigned in the inspector; it plays once at the end of the
        /// opening delay, at each step change and at the final event.
        /// </summary>
        private AudioSource SteppingSound;
        public AudioClip SteppingAudio;

    /// <summary>
    /// Puts every step image into its hidden starting state and resets the key flags, so that
    /// Update can reveal images purely by raising alpha or activating objects.
    /// </summary>
    void Start()
    {
        // AddComponent attaches a new AudioSource each time Start runs. Its volume is copied from
        // Icon4.EffectSoundRealVolume once here, so later changes to that value are not picked up.
        SteppingSound = gameObject.AddComponent<AudioSource>();
        SteppingSound.clip = SteppingAudio;
        SteppingSound.loop = false;
        SteppingSound.volume = Icon4.EffectSoundRealVolume;

        //-------------------------

        Step0OnOff = true;
        // Only the key flags are reset here; TutorialNoticeStep, StepDelay, FirstDelayTime and
        // NoticeEndOnOff keep whatever static values they already hold.
        Step2OnOff = true;
        Step5OnOff = true;
        Step6OnOff = true;
        Step7OnOff = true;
        Step8OnOff = true;


        // Alpha 0 hides an image while keeping it active; each step later reveals it by setting
        // alpha 255.
        StepWordImage0.color = new Color32(255, 255, 255, 0);
        StepWordImage0_Item.gameObject.SetActive(false);

        StepWordImage1.color = new Color32(255, 255, 255, 0);

        StepWordImage2.color = new Color32(255, 255, 255, 0);

        StepWordImage3.color = new Color32(255, 255, 255, 0);
        // Set 1 arrows start as transparent red, but step 3 redraws Arrow1 white at alpha 120.
        Arrow1.color = new Color32(255, 0, 0, 0);

        StepWordImage4.color = new Color32(255, 255, 255, 0);
        Arrow2.color = new Color32(255, 0, 0, 0);

        StepWordImage5.color = new Color32(255, 255, 255, 0);

        StepWordImage6.color = new Color32(255, 255, 255, 0);
        StepWordImage6_1.color = new Color32(255, 255, 255, 0);
        // Unlike its neighbours, this image is kept opaque and hidden by deactivation, so
        // activating it in step 6 shows it at once.
        StepWordImage6_2.color = new Color32(255, 255, 255, 255);
            StepWordImage6_2.gameObject.SetActive(false);

        StepWordImage7.color = new Color32(255, 255, 255, 0);
        StepWordImage7_2.color = new Color32(255, 255, 255, 0);

        StepWordImage8.color = new Color32(255, 255, 255, 0);

        //-------------------------

        StepWordImage0_J.color = new Color32(255, 255, 255, 0);
        StepWordImage0_Item_J.gameObject.SetActive(false);

        StepWordImage1_J.color = new Color32(255, 255, 255, 0);

        StepWordImage2_J.color = new Color32(255, 255, 255, 0);

        StepWordImage3_J.color = new Color32(255, 255, 255, 0);
        // Set 2 and set 3 arrows start as transparent white, but their steps redraw them red at
        // alpha 120.
        Arrow1_J.color = new Color32(255, 255, 255, 0);

        StepWordImage4_J.color = new Color32(255, 255, 255, 0);
        Arrow2_J.color = new Color32(255, 255, 255, 0);

        StepWordImage5_J.color = new Color32(255, 255, 255, 0);

        StepWordImage6_J.color = new Color32(255, 255, 255, 0);
        StepWordImage6_1_J.color = new Color32(255, 255, 255, 0);
        // Same scheme as StepWordImage6_2: opaque but inactive until step 6.
        StepWordImage6_2_J.color = new Color32(255, 255, 255, 255);
            StepWordImage6_2_J.gameObject.SetActive(false);

        StepWordImage7_J.color = new Color32(255, 255, 255, 0);
        StepWordImage7_2_J.color = new Color32(255, 255, 255, 0);

        StepWordImage8_J.color = new Color32(255, 255, 255, 0);

        //-------------------------

        StepWordImage0_E.color = new Color32(255, 255, 255, 0);
        StepWordImage0_Item_E.gameObject.SetActive(false);

        StepWordImage1_E.color = new Color32(255, 255, 255, 0);

        StepWordImage2_E.color = new Color32(255, 255, 255, 0);

        StepWordImage3_E.color = new Color32(255, 255, 255, 0);
        Arrow1_E.color = new Color32(255, 255, 255, 0);

        StepWordImage4_E.color = new Color32(255, 255, 255, 0);
        Arrow2_E.color = new Color32(255, 255, 255, 0);

        StepWordImage5_E.color = new Color32(255, 255, 255, 0);

        StepWordImage6_E.color = new Color32(255, 255, 255, 0);
        StepWordImage6_1_E.color = new Color32(255, 255, 255, 0);
        // Same scheme as StepWordImage6_2: opaque but inactive until step 6.
        StepWordImage6_2_E.color = new Color32(255, 255, 255, 255);
            StepWordImage6_2_E.gameObject.SetActive(false);

        StepWordImage7_E.color = new Color32(255, 255, 255, 0);
        StepWordImage7_2_E.color = new Color32(255, 255, 255, 0);

        StepWordImage8_E.color = new Color32(255, 255, 255, 0);

        //-------------------------

        NoticePanel_Default.gameObject.SetActive(false);
        // Both notice panels start inactive, and step 7 is the only step that turns one on.
        NoticePanel_Minimum.gameObject.SetActive(false);
    }

    /// <summary>
    /// Advances the tutorial by one frame in a fixed order: opening delay, key input, countdown,
    /// then the step blocks of the active image set. Within a set the step blocks are separate ifs,
    /// not else-ifs, so when a step advances, the next step's block runs in the same frame and
    /// shows its images at once.
    /// </summary>
    void Update()
    {
        if(Dialogue_Tutorial.currentLine >= 9)
        {
                // Decreases every frame, even past zero, but only the first crossing matters
                // because FirstDelayOnOff blocks repeats. Starting from 2.5 at 60 frames per
                // second, this takes about 150 frames.
                FirstDelayTime -= Time.deltaTime;

                     if(FirstDelayOnOff == true && FirstDelayTime <= 0)
                     {
                         FirstDelayTime = 0;
                         FirstDelayOnOff = false;

                         SteppingSound.Play();
                         
                         // Clearing this opens the step machine below in this same frame.
                         NoticeStartOnOff = false;
                     }


                                     if(NoticeStartOnOff == false)
                     {
                            // Steps 3 and 4 take no key input; their countdown is gated by the
                            // Tutorial_Dummy flags instead. Keys are read before any step
                            // advances, so a press in the frame where the step changes counts for
                            // the old step and is ignored.
                            if(TutorialNoticeStep != 3 && TutorialNoticeStep != 4)
                            {
                                //STEP 0
                                if(TutorialNoticeStep == 0 && Step0OnOff == true && Input.GetKeyDown (KeyCode.Z))
                                {
                                    // Only the active set's end-wait image is tinted. If BtnCount4
                                    // is not 1, 2 or 3, no image changes, but the flag is still
                                    // cleared.
                                    if(Icon4.BtnCount4 == 1)
                                    {
                                        StepWordImage0EndWait.color = new Color32(255, 0, 0, 255);
                                    }

                                    if(Icon4.BtnCount4 == 2)
                                    {
                                        StepWordImage0EndWait_J.color = new Color32(255, 0, 0, 255);
                                    }

                                    if(Icon4.BtnCount4 == 3)
                                    {
                                        StepWordImage0EndWait_E.color = new Color32(255, 0, 0, 255);
                                    }
                                
                                    Step0OnOff = false;
                                }

                                //STEP 2
                                if(TutorialNoticeStep == 2 && Step2OnOff == true && Input.GetKeyDown (KeyCode.Z))
                                {
                                
                                    // Step 2's press only releases its countdown; no image changes
                                    // here.
                                    Step2OnOff = false;
                                }

                                //STEP 5
                                if(TutorialNoticeStep == 5 && Step5OnOff == true && Input.GetKeyDown (KeyCode.LeftShift))
                                {
                                
                                    // Step 5 waits for LeftShift rather than Z.
                                    Step5OnOff = false;
                                }

                                //STEP 6
                                if(TutorialNoticeStep == 6 && Step6OnOff == true && Input.GetKeyDown (KeyCode.Z))
                                {
                                    // Z tints the active set's 6_2 image red as feedback before
                                    // the countdown starts.
                                    if(Icon4.BtnCount4 == 1)
                                    {
                                        StepWordImage6_2.color = new Color32(255, 0, 0, 255);
                                    }

                                    if(Icon4.BtnCount4 == 2)
                                    {
                                        StepWordImage6_2_J.color = new Color32(255, 0, 0, 255);
                                    }

                                    if(Icon4.BtnCount4 == 3)
                                    {
                                        StepWordImage6_2_E.color = new Color32(255, 0, 0, 255);
                                    }

                                    Step6OnOff = false;
                                }

                                //STEP 7
                                if(TutorialNoticeStep == 7 && Step7OnOff == true && Input.GetKeyDown (KeyCode.Z))
                                {
                                
                                    Step7OnOff = false;
                                }

                                //STEP 8
                                if(TutorialNoticeStep == 8 && Step8OnOff == true && Input.GetKeyDown (KeyCode.Z))
                                {
                                
                                    Step8OnOff = false;
                                }
                            }
                            

                            // Steps 1 and 8 count down with no condition, so step 1 lasts exactly
                            // its reload value: 2 seconds in sets 1 and 2, 1 second in set 3.
                            if(TutorialNoticeStep == 1 || TutorialNoticeStep == 8)
                            {
                                StepDelay -= Time.deltaTime;
                            }

                            // Key-gated steps count down only after their flag has been cleared.
                            // For example, in set 1 step 2 waits however long the player takes to
                            // press Z, then a further 2 seconds before step 3.
                            if((TutorialNoticeStep == 0 && Step0OnOff == false) || (TutorialNoticeStep == 2 && Step2OnOff == false) || (TutorialNoticeStep == 5 && Step5OnOff == false) || (TutorialNoticeStep == 6 && Step6OnOff == false) || (TutorialNoticeStep == 7 && Step7OnOff == false))
                            {
                                StepDelay -= Time.deltaTime;
                            }


                        // TutorialNoticeStep and StepDelay are shared by all three sets, so if
                        // BtnCount4 changes mid-sequence the new set picks up at the current step,
                        // while images already revealed in the old set keep their alpha. If
                        // BtnCount4 is not 1, 2 or 3, none of the set blocks run and no step
                        // advances, even though StepDelay may keep falling.
                        if(Icon4.BtnCount4 == 1)
                        {
                            if(TutorialNoticeStep == 0)
                            {
                                StepWordImage0_Item.gameObject.SetActive(true);
                                 
                                 // With the initial StepDelay of 6, this fires 6 seconds after Z
                                 // was pressed in step 0.
                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     // The reload happens before the step changes, so step 1's
                                     // block, which runs right after this in the same frame, sees
                                     // 2 and does not advance yet.
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 1;

                                     StepWordImage0_Item.gameObject.SetActive(false);
                                 }
                            }

                            if(TutorialNoticeStep == 1)
                            {
                                // Shown for the 2 seconds of step 1, then hidden by step 2's
                                // block.
                                StepWordImage1.color = new Color32(255, 255, 255, 255);

                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;

                                     TutorialNoticeStep = 2;
                                 }
                            }

                            if(TutorialNoticeStep == 2)
                            {
                                // Each step hides the previous step's images and shows its own in
                                // every frame it is current.
                                StepWordImage1.color = new Color32(255, 255, 255, 0);

                                StepWordImage2.color = new Color32(255, 255, 255, 255);
                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 3;
                                 }
                            }

                            if(TutorialNoticeStep == 3)
                            {
                                StepWordImage2.color = new Color32(255, 255, 255, 0);

                                StepWordImage3.color = new Color32(255, 255, 255, 255);
                                // Alpha 120 of 255 draws the arrow at about 47 percent opacity.
                                Arrow1.color = new Color32(255, 255, 255, 120);

                                // The effect and the enemy appear together, once, in the first
                                // frame of step 3.
                                if(Step3SummonEnemyOnOff == true)
                                {
                                    Instantiate (SummonEffect, SummonPoint.position, SummonPoint.rotation);
                                    Instantiate (Step3SummonEnemy, SummonPoint.position, SummonPoint.rotation);
                                    
                                    Step3SummonEnemyOnOff = false;
                                }

                                // Step 3's countdown runs only while
                                // Tutorial_Dummy._3DummyDestroyOnOff is false, so its 2 seconds
                                // accumulate only over frames where that flag is false.
                                if(Tutorial_Dummy._3DummyDestroyOnOff == false)
                                {
                                    StepDelay -= Time.deltaTime;
                                }

                                 if(StepDelay <= 0)
                                 {
                                     // Set back to true on leaving step 3, the value at which step
                                     // 3's countdown does not run; step 4 uses its own flag.
                                     Tutorial_Dummy._3DummyDestroyOnOff = true;

                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 4;
                                 }
                            }

                            if(TutorialNoticeStep == 4)
                            {
                                StepWordImage3.color = new Color32(255, 255, 255, 0);
                                Arrow1.color = new Color32(255, 255, 255, 0);

                                StepWordImage4.color = new Color32(255, 255, 255, 255);
                                // Step 4 swaps the step 3 text and arrow for its own, at the same
                                // 120 alpha.
                                Arrow2.color = new Color32(255, 255, 255, 120);

                                // Summons once, in the first frame of step 4, at the same point as
                                // step 3.
                                if(Step4SummonEnemyOnOff == true)
                                {
                                    Instantiate (SummonEffect, SummonPoint.position, SummonPoint.rotation);
                                    Instantiate (Step4SummonEnemy, SummonPoint.position, SummonPoint.rotation);
                                    
                                    Step4SummonEnemyOnOff = false;
                                }

                                // As in step 3, the 2 seconds count only while
                                // Tutorial_Dummy._4DummyDestroyOnOff is false.
                                if(Tutorial_Dummy._4DummyDestroyOnOff == false)
                                {
                                    StepDelay -= Time.deltaTime;
                                }

                                 if(StepDelay <= 0)
                                 {
                                     // Returned to true before step 5 begins.
                                     Tutorial_Dummy._4DummyDestroyOnOff = true;

                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 5;
                                 }
                            }

                            //----------

                            if(TutorialNoticeStep == 5)
                            {
                                // Step 5 hides step 4's text and arrow; its countdown waits for
                                // LeftShift.
                                StepWordImage4.color = new Color32(255, 255, 255, 0);
                                Arrow2.color = new Color32(255, 255, 255, 0);

                                StepWordImage5.color = new Color32(255, 255, 255, 255);

                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 6;
                                 }
                            }

                            if(TutorialNoticeStep == 6)
                            {
                                StepWordImage5.color = new Color32(255, 255, 255, 0);

                                StepWordImage6.color = new Color32(255, 255, 255, 255);
                                StepWordImage6_1.color = new Color32(255, 255, 255, 255);
                                // Activated here and left active afterwards; step 7 hides it
                                // through alpha only.
                                StepWordImage6_2.gameObject.SetActive(true);

                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 7;
                                 }
                            }

                            if(TutorialNoticeStep == 7)
                            {
                                StepWordImage6.color = new Color32(255, 255, 255, 0);
                                StepWordImage6_1.color = new Color32(255, 255, 255, 0);
                                // Alpha 0 also clears the red tint that Z applied in step 6.
                                StepWordImage6_2.color = new Color32(255, 255, 255, 0);

                                StepWordImage7.color = new Color32(255, 255, 255, 255);
                                StepWordImage7_2.color = new Color32(255, 255, 255, 255);

                                // Both checks run every frame of step 7, so toggling MinimumOnOff
                                // mid-step swaps the panels immediately.
                                if(Player_UI_Minimum_Manager.MinimumOnOff == true)
                                {
                                    NoticePanel_Minimum.gameObject.SetActive(true);
                                    NoticePanel_Default.gameObject.SetActive(false);
                                }
                                if(Player_UI_Minimum_Manager.MinimumOnOff == false)
                                {
                                    NoticePanel_Minimum.gameObject.SetActive(false);
                                    NoticePanel_Default.gameObject.SetActive(true);
                                }

                                 if(StepDelay <= 0)
                                 {
                                     // Both panels are turned off before step 8, which never
                                     // reactivates them.
                                     NoticePanel_Minimum.gameObject.SetActive(false);
                                     NoticePanel_Default.gameObject.SetActive(false);

                                     StepDelay = 2f;

                                     SteppingSound.Play();
                                     
                                     TutorialNoticeStep = 8;
                                 }
                            }

                            if(TutorialNoticeStep == 8)
                            {
                                StepWordImage7.color = new Color32(255, 255, 255, 0);
                                StepWordImage7_2.color = new Color32(255, 255, 255, 0);

                                // This image stays visible after the sequence ends, because no
                                // later code hides it.
                                StepWordImage8.color = new Color32(255, 255, 255, 255);

                                 // StepDelay keeps falling in step 8 after it reaches zero, so
                                 // NoticeEndOnOff is what limits these end actions to a single
                                 // frame, 2 seconds after step 8 begins in set 1.
                                 if(StepDelay <= 0 && NoticeEndOnOff == true)
                                 {
                                     SteppingSound.Play();

                                     // Sets Player_Life_State.MainWeaponNumber to 1 at the end of
                                     // the sequence.
                                     Player_Life_State.MainWeaponNumber = 1;

                                    NoticeEndOnOff = false;

                                    // Sets AfterClearSceneMove.GoToNextScene to false;
                                    // TutorialNoticeStep then stays at 8 for good.
                                    AfterClearSceneMove.GoToNextScene = false;
                                 }
                            }
                        }


                        // Set 2 runs the same steps with the _J images and 2-second reloads; its
                        // arrows are drawn red rather than white.
                        if(Icon4.BtnCount4 == 2)
                        {
                            if(TutorialNoticeStep == 0)
                            {
                                StepWordImage0_Item_J.gameObject.SetActive(true);
                                 
                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 1;

                                     StepWordImage0_Item_J.gameObject.SetActive(false);
                                 }
                            }

                            if(TutorialNoticeStep == 1)
                            {
                                StepWordImage1_J.color = new Color32(255, 255, 255, 255);

                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;

                                     TutorialNoticeStep = 2;
                                 }
                            }

                            if(TutorialNoticeStep == 2)
                            {
                                StepWordImage1_J.color = new Color32(255, 255, 255, 0);

                                StepWordImage2_J.color = new Color32(255, 255, 255, 255);
                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 3;
                                 }
                            }

                            if(TutorialNoticeStep == 3)
                            {
                                StepWordImage2_J.color = new Color32(255, 255, 255, 0);

                                StepWordImage3_J.color = new Color32(255, 255, 255, 255);
                                // Red at alpha 120, where set 1 draws its arrow white.
                                Arrow1_J.color = new Color32(255, 0, 0, 120);

                                if(Step3SummonEnemyOnOff == true)
                                {
                                    Instantiate (SummonEffect, SummonPoint.position, SummonPoint.rotation);
                                    Instantiate (Step3SummonEnemy, SummonPoint.position, SummonPoint.rotation);
                                    
                                    Step3SummonEnemyOnOff = false;
                                }

                                // Same dummy gate as set 1's step 3.
                                if(Tutorial_Dummy._3DummyDestroyOnOff == false)
                                {
                                    StepDelay -= Time.deltaTime;
                                }

                                 if(StepDelay <= 0)
                                 {
                                     Tutorial_Dummy._3DummyDestroyOnOff = true;
                                     
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 4;
                                 }
                            }

                            if(TutorialNoticeStep == 4)
                            {
                                StepWordImage3_J.color = new Color32(255, 255, 255, 0);
                                // Hidden through alpha 0 while keeping its red colour.
                                Arrow1_J.color = new Color32(255, 0, 0, 0);

                                StepWordImage4_J.color = new Color32(255, 255, 255, 255);
                                Arrow2_J.color = new Color32(255, 0, 0, 120);

                                if(Step4SummonEnemyOnOff == true)
                                {
                                    Instantiate (SummonEffect, SummonPoint.position, SummonPoint.rotation);
                                    Instantiate (Step4SummonEnemy, SummonPoint.position, SummonPoint.rotation);
                                    
                                    Step4SummonEnemyOnOff = false;
                                }

                                // Same dummy gate as set 1's step 4.
                                if(Tutorial_Dummy._4DummyDestroyOnOff == false)
                                {
                                    StepDelay -= Time.deltaTime;
                                }

                                 if(StepDelay <= 0)
                                 {
                                     Tutorial_Dummy._4DummyDestroyOnOff = true;

                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 5;
                                 }
                            }

                            //----------

                            if(TutorialNoticeStep == 5)
                            {
                                StepWordImage4_J.color = new Color32(255, 255, 255, 0);
                                Arrow2_J.color = new Color32(255, 0, 0, 0);

                                StepWordImage5_J.color = new Color32(255, 255, 255, 255);

                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 6;
                                 }
                            }

                            if(TutorialNoticeStep == 6)
                            {
                                StepWordImage5_J.color = new Color32(255, 255, 255, 0);

                                StepWordImage6_J.color = new Color32(255, 255, 255, 255);
                                StepWordImage6_1_J.color = new Color32(255, 255, 255, 255);
                                // Activated here and left active; step 7 hides it through alpha
                                // only.
                                StepWordImage6_2_J.gameObject.SetActive(true);

                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 7;
                                 }
                            }

                            if(TutorialNoticeStep == 7)
                            {
                                StepWordImage6_J.color = new Color32(255, 255, 255, 0);
                                StepWordImage6_1_J.color = new Color32(255, 255, 255, 0);
                                StepWordImage6_2_J.color = new Color32(255, 255, 255, 0);

                                StepWordImage7_J.color = new Color32(255, 255, 255, 255);
                                StepWordImage7_2_J.color = new Color32(255, 255, 255, 255);

                                // Same live panel choice as set 1, rechecked every frame of step
                                // 7.
                                if(Player_UI_Minimum_Manager.MinimumOnOff == true)
                                {
                                    NoticePanel_Minimum.gameObject.SetActive(true);
                                    NoticePanel_Default.gameObject.SetActive(false);
                                }
                                if(Player_UI_Minimum_Manager.MinimumOnOff == false)
                                {
                                    NoticePanel_Minimum.gameObject.SetActive(false);
                                    NoticePanel_Default.gameObject.SetActive(true);
                                }

                                 if(StepDelay <= 0)
                                 {
                                     NoticePanel_Minimum.gameObject.SetActive(false);
                                     NoticePanel_Default.gameObject.SetActive(false);

                                     SteppingSound.Play();
                                     
                                     StepDelay = 2f;
                                     TutorialNoticeStep = 8;
                                 }
                            }

                            if(TutorialNoticeStep == 8)
                            {
                                StepWordImage7_J.color = new Color32(255, 255, 255, 0);
                                StepWordImage7_2_J.color = new Color32(255, 255, 255, 0);

                                StepWordImage8_J.color = new Color32(255, 255, 255, 255);

                                 // Single-frame finish guarded by NoticeEndOnOff, as in set 1.
                                 if(StepDelay <= 0 && NoticeEndOnOff == true)
                                 {
                                     SteppingSound.Play();

                                     Player_Life_State.MainWeaponNumber = 1;

                                    NoticeEndOnOff = false;

                                    AfterClearSceneMove.GoToNextScene = false;
                                 }
                            }
                        }


                        // Set 3 runs the sequence with the _E images but reloads StepDelay to 1
                        // second, so each timed step lasts half as long as in sets 1 and 2; step 0
                        // still uses the shared initial 6.
                        if(Icon4.BtnCount4 == 3)
                        {
                            if(TutorialNoticeStep == 0)
                            {
                                StepWordImage0_Item_E.gameObject.SetActive(true);
                                 
                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     // With step 1 counting down unconditionally, this reload
                                     // shows step 1 for about 60 frames at 60 frames per second.
                                     StepDelay = 1f;
                                     TutorialNoticeStep = 1;

                                     StepWordImage0_Item_E.gameObject.SetActive(false);
                                 }
                            }

                            if(TutorialNoticeStep == 1)
                            {
                                StepWordImage1_E.color = new Color32(255, 255, 255, 255);

                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 1f;

                                     TutorialNoticeStep = 2;
                                 }
                            }

                            if(TutorialNoticeStep == 2)
                            {
                                StepWordImage1_E.color = new Color32(255, 255, 255, 0);

                                StepWordImage2_E.color = new Color32(255, 255, 255, 255);
                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 1f;
                                     TutorialNoticeStep = 3;
                                 }
                            }

                            if(TutorialNoticeStep == 3)
                            {
                                StepWordImage2_E.color = new Color32(255, 255, 255, 0);

                                StepWordImage3_E.color = new Color32(255, 255, 255, 255);
                                // Red at alpha 120, matching set 2 rather than set 1.
                                Arrow1_E.color = new Color32(255, 0, 0, 120);

                                if(Step3SummonEnemyOnOff == true)
                                {
                                    Instantiate (SummonEffect, SummonPoint.position, SummonPoint.rotation);
                                    Instantiate (Step3SummonEnemy, SummonPoint.position, SummonPoint.rotation);
                                    
                                    Step3SummonEnemyOnOff = false;
                                }

                                // The 1 second counts only while
                                // Tutorial_Dummy._3DummyDestroyOnOff is false.
                                if(Tutorial_Dummy._3DummyDestroyOnOff == false)
                                {
                                    StepDelay -= Time.deltaTime;
                                }

                                 if(StepDelay <= 0)
                                 {
                                     // Returned to true on leaving step 3, as in the other sets.
                                     Tutorial_Dummy._3DummyDestroyOnOff = true;
                                     
                                     SteppingSound.Play();
                                     
                                     StepDelay = 1f;
                                     TutorialNoticeStep = 4;
                                 }
                            }

                            if(TutorialNoticeStep == 4)
                            {
                                StepWordImage3_E.color = new Color32(255, 255, 255, 0);
                                Arrow1_E.color = new Color32(255, 0, 0, 0);

                                StepWordImage4_E.color = new Color32(255, 255, 255, 255);
                                Arrow2_E.color = new Color32(255, 0, 0, 120);

                                if(Step4SummonEnemyOnOff == true)
                                {
                                    Instantiate (SummonEffect, SummonPoint.position, SummonPoint.rotation);
                                    Instantiate (Step4SummonEnemy, SummonPoint.position, SummonPoint.rotation);
                                    
                                    Step4SummonEnemyOnOff = false;
                                }

                                // The 1 second counts only while
                                // Tutorial_Dummy._4DummyDestroyOnOff is false.
                                if(Tutorial_Dummy._4DummyDestroyOnOff == false)
                                {
                                    StepDelay -= Time.deltaTime;
                                }

                                 if(StepDelay <= 0)
                                 {
                                     Tutorial_Dummy._4DummyDestroyOnOff = true;

                                     SteppingSound.Play();
                                     
                                     StepDelay = 1f;
                                     TutorialNoticeStep = 5;
                                 }
                            }

                            //----------

                            if(TutorialNoticeStep == 5)
                            {
                                StepWordImage4_E.color = new Color32(255, 255, 255, 0);
                                Arrow2_E.color = new Color32(255, 0, 0, 0);

                                StepWordImage5_E.color = new Color32(255, 255, 255, 255);

                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 1f;
                                     TutorialNoticeStep = 6;
                                 }
                            }

                            if(TutorialNoticeStep == 6)
                            {
                                StepWordImage5_E.color = new Color32(255, 255, 255, 0);

                                StepWordImage6_E.color = new Color32(255, 255, 255, 255);
                                StepWordImage6_1_E.color = new Color32(255, 255, 255, 255);
                                // Activated here and left active; step 7 hides it through alpha
                                // only.
                                StepWordImage6_2_E.gameObject.SetActive(true);

                                 if(StepDelay <= 0)
                                 {
                                     SteppingSound.Play();
                                     
                                     StepDelay = 1f;
                                     TutorialNoticeStep = 7;
                                 }
                            }

                            if(TutorialNoticeStep == 7)
                            {
                                StepWordImage6_E.color = new Color32(255, 255, 255, 0);
                                StepWordImage6_1_E.color = new Color32(255, 255, 255, 0);
                                StepWordImage6_2_E.color = new Color32(255, 255, 255, 0);

                                StepWordImage7_E.color = new Color32(255, 255, 255, 255);
                                StepWordImage7_2_E.color = new Color32(255, 255, 255, 255);

                                // Same live panel choice as the other sets.
                                if(Player_UI_Minimum_Manager.MinimumOnOff == true)
                                {
                                    NoticePanel_Minimum.gameObject.SetActive(true);
                                    NoticePanel_Default.gameObject.SetActive(false);
                                }
                                if(Player_UI_Minimum_Manager.MinimumOnOff == false)
                                {
                                    NoticePanel_Minimum.gameObject.SetActive(false);
                                    NoticePanel_Default.gameObject.SetActive(true);
                                }

                                 if(StepDelay <= 0)
                                 {
                                     NoticePanel_Minimum.gameObject.SetActive(false);
                                     NoticePanel_Default.gameObject.SetActive(false);

                                     SteppingSound.Play();
                                     
                                     StepDelay = 1f;
                                     // Step 8 therefore finishes 1 second after it begins in set
                                     // 3.
                                     TutorialNoticeStep = 8;
                                 }
                            }

                            if(TutorialNoticeStep == 8)
                            {
                                StepWordImage7_E.color = new Color32(255, 255, 255, 0);
                                StepWordImage7_2_E.color = new Color32(255, 255, 255, 0);

                                StepWordImage8_E.color = new Color32(255, 255, 255, 255);

                                 // Single-frame finish guarded by NoticeEndOnOff, as in the other
                                 // sets.
                                 if(StepDelay <= 0 && NoticeEndOnOff == true)
                                 {
                                     SteppingSound.Play();

                                     Player_Life_State.MainWeaponNumber = 1;

                                    NoticeEndOnOff = false;

                                    // Sets AfterClearSceneMove.GoToNextScene to false; the
                                    // sequence then rests on step 8.
                                    AfterClearSceneMove.GoToNextScene = false;
                                 }
                            }
                        }
                     }
        }
    }
}
