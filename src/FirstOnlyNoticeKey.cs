/*
 * Shows on-screen key guides for a tutorial by changing the alpha and tint of UI key images each
 * frame, according to static flags and the step number read from TutorialNoticeNumber,
 * Tutorial_Dummy and Icon4. Start resets the time scale and hides images. Update then does nothing
 * while paused, while Player_Life_State.Switch is set, or while the shared KeyNoticeOnOff is
 * false. Otherwise it branches on Type: 1 positions the object, 2 handles the step-7 end guide,
 * and 0 blinks one key per tutorial step. The blink effect uses a half-second timer and alternates
 * the plain and _Click image of a key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>キーガイド表示コンポーネント</summary>
public class FirstOnlyNoticeKey : MonoBehaviour
{
    /// <summary>
    /// Type picks the branch of Update that runs. 1 moves this object, 2 drives the end-key images
    /// and the step-7 Z blink, and 0 drives the per-step key blinking. Any other value makes Update
    /// change nothing.
    /// </summary>
    public int Type = 1;
    public bool isZKeyPress = true;
    public bool isXKeyPress = true;
    public bool isCKeyPress = true;
    public bool isLShiftKeyPress = true;
    public int Step = 1;
    public float StepTime = 6f;
    public bool Finished = true;
    public float FirstDelay = 6f;

    /// <summary>
    /// Static, so it is shared by every instance. When false, Start hides the key images and Update
    /// skips all its work, so those images stay hidden for as long as the flag stays false.
    /// </summary>
    public static bool KeyNoticeOnOff = true;

    /// <summary>
    /// Each key has a plain image and a _Click image. The blink code makes one of the pair opaque
    /// and the other transparent, then swaps them on every half-second tick.
    /// </summary>
    public Image ZKey;
    public Image ZKey_Click;
    public Image XKey;
    public Image XKey_Click;
    public Image CKey;
    public Image CKey_Click;
    public Image LShiftKey;
    public Image LShiftKey_Click;

    /// <summary>
    /// These end-key images are hidden in Start whatever KeyNoticeOnOff is. Only Type 2 shows them,
    /// at step 7, and hides them again at step 8.
    /// </summary>
    public Image TutorialEndKey;
    public Image TutorialEndKey_J;
    public Image TutorialEndKey_E;
    public byte AlphaValue;
    /// <summary>
    /// KeyImageAnimationCount collects seconds toward the next half-second tick, and
    /// KeyImageAnimationCount2 counts ticks; its parity picks which image of a pair is visible.
    /// Neither is reset when the step changes, so the blink phase carries over from one step to the
    /// next.
    /// </summary>
    public float KeyImageAnimationCount;
    public int KeyImageAnimationCount2;

    public Vector3 Point;
    public float XPoint;
    public float YPoint;

    // Start is called before the first frame update
    void Start()
    {
        // Time.deltaTime is scaled by Time.timeScale, so a scale of 0 left over from earlier would
        // freeze the blink timers in Update.
        Time.timeScale = 1;
        // Only the key images depend on the flag; the end-key images below are hidden in every
        // case.
        if (KeyNoticeOnOff == false)
        {
            ZKey.color = new Color32(255, 255, 255, (byte)0);
            ZKey_Click.color = new Color32(255, 255, 255, (byte)0);
            XKey.color = new Color32(255, 255, 255, (byte)0);
            XKey_Click.color = new Color32(255, 255, 255, (byte)0);
            CKey.color = new Color32(255, 255, 255, (byte)0);
            CKey_Click.color = new Color32(255, 255, 255, (byte)0);
            LShiftKey.color = new Color32(255, 255, 255, (byte)0);
            LShiftKey_Click.color = new Color32(255, 255, 255, (byte)0);
        }

        TutorialEndKey.color = new Color32(255, 255, 255, (byte)0);
        TutorialEndKey_J.color = new Color32(255, 255, 255, (byte)0);
        TutorialEndKey_E.color = new Color32(255, 255, 255, (byte)0);

    }

    // Update is called once per frame
    void Update()
    {

        // Every branch below runs only when all three conditions hold, so pausing freezes both the
        // blink and the position.
        if (Pause.Switch == false && Player_Life_State.Switch == false && KeyNoticeOnOff == true)
        {
            if (Type == 1)
            {
                if (TutorialNoticeNumber.TutorialNoticeStep != 7)
                {
                    Point = transform.position;

                    // Follows the player, 100 units higher, with z forced to 0. For example, a
                    // player at (320, 200) puts this object at (320, 300, 0).
                    XPoint = Player_Vector_Point.PlayerXvector;
                    YPoint = Player_Vector_Point.PlayerYvector + 100;

                    transform.position = new Vector3(XPoint, YPoint, 0);
                }

                // At step 7 the object stops following the player and sits at the fixed point
                // (800, 600).
                if (TutorialNoticeNumber.TutorialNoticeStep == 7)
                {
                    Point = transform.position;

                    XPoint = 800f;
                    YPoint = 600f;

                    transform.position = new Vector3(XPoint, YPoint, 0);
                }
            }


            // エンドキー
            if (Type == 2)
            {
                // Outside step 7, a Type 2 object hides its Z pair on every frame, so the Z guide
                // appears only during step 7.
                if (TutorialNoticeNumber.TutorialNoticeStep != 7)
                {
                    ZKey.color = new Color32(255, 255, 255, (byte)0);
                    ZKey_Click.color = new Color32(255, 255, 255, (byte)0);
                }

                if (TutorialNoticeNumber.TutorialNoticeStep == 7)
                {
                    // BtnCount4 values 1, 2 and 3 each show one end-key image; any other value
                    // shows none. These lines only ever make an image opaque, so an image shown
                    // here stays visible until step 8 hides it.
                    if (Icon4.BtnCount4 == 1)
                    {
                        TutorialEndKey.color = new Color32(255, 255, 255, (byte)255);
                    }
                    if (Icon4.BtnCount4 == 2)
                    {
                        TutorialEndKey_J.color = new Color32(255, 255, 255, (byte)255);
                    }
                    if (Icon4.BtnCount4 == 3)
                    {
                        TutorialEndKey_E.color = new Color32(255, 255, 255, (byte)255);
                    }


                    // Fixed at (800, 650), which is 50 units above the step-7 spot used by Type 1.
                    Point = transform.position;

                    XPoint = 800f;
                    YPoint = 650f;

                    transform.position = new Vector3(XPoint, YPoint, 0);

                    // Blink timer: at 60 frames per second, about 30 frames add up to 0.5 s. The
                    // timer then resets to 0 and the count goes from 0 to 1, which shows the
                    // _Click image. Resetting to 0 rather than subtracting drops the overshoot, so
                    // each tick lasts at least 0.5 s and a full blink cycle lasts at least 1 s.
                    KeyImageAnimationCount += Time.deltaTime;
                    if (KeyImageAnimationCount >= 0.5f)
                    {
                        KeyImageAnimationCount = 0f;
                        KeyImageAnimationCount2++;
                    }

                    // The Z pair blinks tinted red while Step7OnOff is false and white once it is
                    // true; the alpha pattern is the same in both cases.
                    if (TutorialNoticeNumber.Step7OnOff == false)
                    {
                        // Zが赤で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            ZKey.color = new Color32(255, 0, 0, (byte)255);
                            ZKey_Click.color = new Color32(255, 0, 0, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            ZKey.color = new Color32(255, 0, 0, (byte)0);
                            ZKey_Click.color = new Color32(255, 0, 0, (byte)255);
                        }

                    }
                    if (TutorialNoticeNumber.Step7OnOff == true)
                    {
                        // Zが白で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            ZKey.color = new Color32(255, 255, 255, (byte)255);
                            ZKey_Click.color = new Color32(255, 255, 255, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            ZKey.color = new Color32(255, 255, 255, (byte)0);
                            ZKey_Click.color = new Color32(255, 255, 255, (byte)255);
                        }
                    }



                }

                // At step 8 the end-key images are cleared. The Z pair is already hidden by the
                // step != 7 block above.
                if (TutorialNoticeNumber.TutorialNoticeStep == 8)
                {
                    TutorialEndKey.color = new Color32(255, 255, 255, (byte)0);
                    TutorialEndKey_J.color = new Color32(255, 255, 255, (byte)0);
                    TutorialEndKey_E.color = new Color32(255, 255, 255, (byte)0);
                }

            }


            // チュートリアル
            if (Type == 0)
            {
                // The blocks that follow are separate ifs, not else-ifs, so a later step block in
                // the same frame overwrites what this one sets. For example, at step 2 the Z blink
                // still shows while FirstDelayTime is above 0.
                if (TutorialNoticeNumber.FirstDelayTime > 0)
                {
                    XKey.color = new Color32(255, 255, 255, (byte)0);
                    XKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    CKey.color = new Color32(255, 255, 255, (byte)0);
                    CKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    ZKey.color = new Color32(255, 255, 255, (byte)0);
                    ZKey_Click.color = new Color32(255, 255, 255, (byte)0);
                }

                // Step 2 hides the X, C and left Shift pairs and blinks Z, so only one key guide
                // is visible.
                if (TutorialNoticeNumber.TutorialNoticeStep == 2)
                {
                    XKey.color = new Color32(255, 255, 255, (byte)0);
                    XKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    CKey.color = new Color32(255, 255, 255, (byte)0);
                    CKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey_Click.color = new Color32(255, 255, 255, (byte)0);

                    // This is the same half-second tick as in Type 2, repeated in each step block
                    // and sharing the same counters.
                    KeyImageAnimationCount += Time.deltaTime;
                    if (KeyImageAnimationCount >= 0.5f)
                    {
                        KeyImageAnimationCount = 0f;
                        KeyImageAnimationCount2++;
                    }

                    // Z is red until Step2OnOff turns true, then white.
                    if (TutorialNoticeNumber.Step2OnOff == false)
                    {
                        // Zが赤で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            ZKey.color = new Color32(255, 0, 0, (byte)255);
                            ZKey_Click.color = new Color32(255, 0, 0, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            ZKey.color = new Color32(255, 0, 0, (byte)0);
                            ZKey_Click.color = new Color32(255, 0, 0, (byte)255);
                        }
                    }
                    if (TutorialNoticeNumber.Step2OnOff == true)
                    {
                        // Zが白で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            ZKey.color = new Color32(255, 255, 255, (byte)255);
                            ZKey_Click.color = new Color32(255, 255, 255, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            ZKey.color = new Color32(255, 255, 255, (byte)0);
                            ZKey_Click.color = new Color32(255, 255, 255, (byte)255);
                        }
                    }
                }

                if (TutorialNoticeNumber.TutorialNoticeStep == 3)
                {
                    ZKey.color = new Color32(255, 255, 255, (byte)0);
                    ZKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    CKey.color = new Color32(255, 255, 255, (byte)0);
                    CKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey_Click.color = new Color32(255, 255, 255, (byte)0);

                    KeyImageAnimationCount += Time.deltaTime;
                    if (KeyImageAnimationCount >= 0.5f)
                    {
                        KeyImageAnimationCount = 0f;
                        KeyImageAnimationCount2++;
                    }

                    // Step 3 blinks X. It is red while Tutorial_Dummy._3DummyDestroyOnOff is false
                    // and white once it becomes true.
                    if (Tutorial_Dummy._3DummyDestroyOnOff == false)
                    {
                        // Xが赤で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            XKey.color = new Color32(255, 0, 0, (byte)255);
                            XKey_Click.color = new Color32(255, 0, 0, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            XKey.color = new Color32(255, 0, 0, (byte)0);
                            XKey_Click.color = new Color32(255, 0, 0, (byte)255);
                        }
                    }
                    if(Tutorial_Dummy._3DummyDestroyOnOff == true)
                    {
                        // Xが白で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            XKey.color = new Color32(255, 255, 255, (byte)255);
                            XKey_Click.color = new Color32(255, 255, 255, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            XKey.color = new Color32(255, 255, 255, (byte)0);
                            XKey_Click.color = new Color32(255, 255, 255, (byte)255);
                        }
                    }

                }

                if (TutorialNoticeNumber.TutorialNoticeStep == 4)
                {
                    ZKey.color = new Color32(255, 255, 255, (byte)0);
                    ZKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    XKey.color = new Color32(255, 255, 255, (byte)0);
                    XKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey_Click.color = new Color32(255, 255, 255, (byte)0);

                    KeyImageAnimationCount += Time.deltaTime;
                    if (KeyImageAnimationCount >= 0.5f)
                    {
                        KeyImageAnimationCount = 0f;
                        KeyImageAnimationCount2++;
                    }

                    // Step 4 blinks C, switching from red to white when
                    // Tutorial_Dummy._4DummyDestroyOnOff becomes true.
                    if (Tutorial_Dummy._4DummyDestroyOnOff == false)
                    {
                        // Cが赤で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            CKey.color = new Color32(255, 0, 0, (byte)255);
                            CKey_Click.color = new Color32(255, 0, 0, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            CKey.color = new Color32(255, 0, 0, (byte)0);
                            CKey_Click.color = new Color32(255, 0, 0, (byte)255);
                        }
                    }
                    if (Tutorial_Dummy._4DummyDestroyOnOff == true)
                    {
                        // Cが白で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            CKey.color = new Color32(255, 255, 255, (byte)255);
                            CKey_Click.color = new Color32(255, 255, 255, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            CKey.color = new Color32(255, 255, 255, (byte)0);
                            CKey_Click.color = new Color32(255, 255, 255, (byte)255);
                        }
                    }
                }

                if (TutorialNoticeNumber.TutorialNoticeStep == 5)
                {
                    ZKey.color = new Color32(255, 255, 255, (byte)0);
                    ZKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    XKey.color = new Color32(255, 255, 255, (byte)0);
                    XKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    CKey.color = new Color32(255, 255, 255, (byte)0);
                    CKey_Click.color = new Color32(255, 255, 255, (byte)0);

                    KeyImageAnimationCount += Time.deltaTime;
                    if (KeyImageAnimationCount >= 0.5f)
                    {
                        KeyImageAnimationCount = 0f;
                        KeyImageAnimationCount2++;
                    }

                    // Step 5 blinks left Shift, switching from red to white when Step5OnOff
                    // becomes true.
                    if (TutorialNoticeNumber.Step5OnOff == false)
                    {
                        // 左Shiftが赤で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            LShiftKey.color = new Color32(255, 0, 0, (byte)255);
                            LShiftKey_Click.color = new Color32(255, 0, 0, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            LShiftKey.color = new Color32(255, 0, 0, (byte)0);
                            LShiftKey_Click.color = new Color32(255, 0, 0, (byte)255);
                        }

                    }
                    if (TutorialNoticeNumber.Step5OnOff == true)
                    {
                        // 左Shiftが白で点滅
                        if (KeyImageAnimationCount2 % 2 == 0)
                        {
                            LShiftKey.color = new Color32(255, 255, 255, (byte)255);
                            LShiftKey_Click.color = new Color32(255, 255, 255, (byte)0);
                        }
                        if (KeyImageAnimationCount2 % 2 == 1)
                        {
                            LShiftKey.color = new Color32(255, 255, 255, (byte)0);
                            LShiftKey_Click.color = new Color32(255, 255, 255, (byte)255);
                        }
                    }

                }

                // Steps 6 and 7 hide the X, C and left Shift pairs but leave the Z pair alone. In
                // this branch it therefore keeps the values last written to it, which can come
                // from a Type 2 object at step 7.
                if (TutorialNoticeNumber.TutorialNoticeStep == 6 || TutorialNoticeNumber.TutorialNoticeStep == 7)
                {
                    XKey.color = new Color32(255, 255, 255, (byte)0);
                    XKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    CKey.color = new Color32(255, 255, 255, (byte)0);
                    CKey_Click.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey.color = new Color32(255, 255, 255, (byte)0);
                    LShiftKey_Click.color = new Color32(255, 255, 255, (byte)0);
                }

                // At step 8 only ZKey is hidden. ZKey_Click keeps whatever alpha was last written
                // to it.
                if (TutorialNoticeNumber.TutorialNoticeStep == 8)
                {
                    ZKey.color = new Color32(255, 255, 255, (byte)0);
                }
            }
        }

    }
}
