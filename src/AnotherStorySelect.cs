/*
 * Moves a stage-select cursor between nine anchor points with the arrow keys and refreshes the
 * clear markers every frame. A key release steps the index BtnCount within 0 to 8, plays a move
 * sound and starts a cooldown, during which that side's arrow is red; the arrow turns green when
 * ready and is hidden at its end of the range. Static flags from AfterClearSceneMove choose which
 * clear markers, captions and boss tints are shown. Last, the object glides toward the Point
 * matching BtnCount.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnotherStorySelect : MonoBehaviour
{
    /// <summary>
    /// Read at the top of Update; the Lerp at the end starts from this value.
    /// </summary>
    Vector3 vector;
    public float Xvector, Yvector;

    /// <summary>
    /// Lerp factor per frame: at 0.1 the cursor covers a tenth of the remaining gap each frame, so
    /// a 100-unit gap shrinks to 90, then 81, and glide speed depends on frame rate.
    /// </summary>
    public float FollowingSpeed = 0.1f;


    AudioSource Moveaudio;
    public AudioClip MoveSound;

    /// <summary>
    /// True means a press on that side is accepted; a press sets it false, and it comes back when
    /// MovingDelay runs out or at that side's end.
    /// </summary>
    public bool PressLeft = true;
    public bool PressRight = true;
    /// <summary>
    /// Cooldown in seconds of the left side; the right side has its own, and each edge block
    /// sets its side's back to one second.
    /// </summary>
    public float MovingDelay = 1.0f;
    private float MovingDelayRight = 1.0f;

    public bool MovingDelayOnOff = true;

    /// <summary>
    /// Cursor index, kept in 0 to 8 by the key handlers; it picks the target Point.
    /// </summary>
    public int BtnCount;

    /// <summary>
    /// Anchors for indices 0 to 8, matched one to one by the movement checks at the end of Update.
    /// </summary>
    public Transform Point0;
    public Transform Point1;
    public Transform Point2;
    public Transform Point3;
    public Transform Point4;
    public Transform Point5;
    public Transform Point6;
    public Transform Point7;
    public Transform Point8;

    public Image ArrowLeft;
    public Image ArrowRight;

    /// <summary>
    /// Caption objects switched by the clear flags; each _J object is set in step with its plain
    /// counterpart.
    /// </summary>
    public GameObject PlayerWord_ClearOn, PlayerWord_ClearOff,
    PlayerWord2_Stage7, PlayerWord2_Stage8,
    PlayerWord2_Stage7_J, PlayerWord2_Stage8_J;

    /// <summary>
    /// In every block below, a boss's ClearOn and ClearOff objects are set to opposite states.
    /// </summary>
    public GameObject Boss1ClearOn, Boss1ClearOff,
                      Boss2ClearOn, Boss2ClearOff,
                      Boss3ClearOn, Boss3ClearOff,
                      Boss4ClearOn, Boss4ClearOff,
                      Boss5ClearOn, Boss5ClearOff,
                      Boss6ClearOn, Boss6ClearOff,
                      Boss7ClearOn, Boss7ClearOff,
                      Boss8ClearOn, Boss8ClearOff;

    public GameObject
                      Boss1ClearOn_BR, Boss1ClearOff_BR,
                      Boss2ClearOn_BR, Boss2ClearOff_BR,
                      Boss3ClearOn_BR, Boss3ClearOff_BR,
                      Boss4ClearOn_BR, Boss4ClearOff_BR,
                      Boss5ClearOn_BR, Boss5ClearOff_BR,
                      Boss6ClearOn_BR, Boss6ClearOff_BR,
                      Boss7ClearOn_BR, Boss7ClearOff_BR,
                      Boss8ClearOn_BR, Boss8ClearOff_BR;

    public Image Boss0_Waiting, Boss1, Boss2, Boss3, Boss4, Boss5, Boss6, Boss7, Boss8;
    public static bool AlphaChange = true;




    // Start is called before the first frame update
    void Start()
    {
        // Set up so it stays silent until a move plays it, and plays the clip once per call.
        Moveaudio = gameObject.AddComponent<AudioSource>();
        Moveaudio.clip = MoveSound;
        Moveaudio.playOnAwake = false;
        Moveaudio.loop = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Writing the position back unchanged moves nothing; movement happens in the Lerp calls at
        // the end.
        vector = transform.position;
        Xvector = vector.x;
        Yvector = vector.y;
        transform.position = vector;


        // GetKeyUp fires once on release, so holding the key moves only one step, and the
        // PressLeft check ignores releases during cooldown.
        if (Input.GetKeyUp(KeyCode.LeftArrow) && PressLeft == true)
        {
            Moveaudio.Play();
            // Read on every press, so a changed effect-volume setting applies to the next move
            // sound.
            Moveaudio.volume = Icon4.EffectSoundRealVolume;
            PressLeft = false;
            BtnCount--;



            // Clamps at the first anchor: a release at index 0 plays the sound but leaves the
            // index at 0.
            if (BtnCount <= 0)
            {
                BtnCount = 0;

            }

        }

        if (BtnCount >= 1)
        {
            if (PressLeft == false)
            {
                ArrowLeft.GetComponent<Image>().color = new Color32(255, 0, 0, 255);


                // Counts down with frame time; at zero it resets to one second and re-enables left
                // presses. The right side decrements the same timer, so when both sides wait at
                // once it runs out twice as fast.
                MovingDelay -= Time.deltaTime;
                if (MovingDelay <= 0f)
                {
                    MovingDelay = 1f;

                    PressLeft = true;
                }
            }

            if (PressLeft == true)
            {
                ArrowLeft.GetComponent<Image>().color = new Color32(0, 255, 0, 255);


            }

        }

        if (BtnCount <= 0)
        {
            ArrowLeft.GetComponent<Image>().color = new Color32(0, 0, 0, 0);
            PressLeft = true;
            MovingDelay = 1f;
        }

        if (Input.GetKeyUp(KeyCode.RightArrow) && PressRight == true)
        {
            Moveaudio.Play();
            Moveaudio.volume = Icon4.EffectSoundRealVolume;
            PressRight = false;
            BtnCount++;



            // Clamps at the last anchor, index 8.
            if (BtnCount >= 8)
            {
                BtnCount = 8;

            }

        }

        // Right-side cooldown, run only below index 8, with the same timing as the left side.
        if (BtnCount <= 7)
        {
            if (PressRight == false)
            {
                ArrowRight.GetComponent<Image>().color = new Color32(255, 0, 0, 255);

                MovingDelayRight -= Time.deltaTime;
                if (MovingDelayRight <= 0f)
                {
                    MovingDelayRight = 1f;

                    PressRight = true;
                }
            }

            if (PressRight == true)
            {
                ArrowRight.GetComponent<Image>().color = new Color32(0, 255, 0, 255);
            }

        }

        // Same edge handling as the left end.
        if (BtnCount >= 8)
        {
            ArrowRight.GetComponent<Image>().color = new Color32(0, 0, 0, 0);
            PressRight = true;
            MovingDelayRight = 1f;
        }
        //クリア


        if (AfterClearSceneMove._7thCommonStageClear == true && AfterClearSceneMove._8thCommonStageClear == true)
        {
            // Both the 7th and 8th flags are true: every boss gets its clear-off marker and a
            // black tint, and every caption except PlayerWord_ClearOff is hidden.
            PlayerWord_ClearOn.gameObject.SetActive(false);
            PlayerWord_ClearOff.gameObject.SetActive(true);

            PlayerWord2_Stage7.gameObject.SetActive(false);
            PlayerWord2_Stage8.gameObject.SetActive(false);

            PlayerWord2_Stage7_J.gameObject.SetActive(false);
            PlayerWord2_Stage8_J.gameObject.SetActive(false);

            Boss1ClearOff.gameObject.SetActive(true);
            Boss2ClearOff.gameObject.SetActive(true);
            Boss3ClearOff.gameObject.SetActive(true);
            Boss4ClearOff.gameObject.SetActive(true);
            Boss5ClearOff.gameObject.SetActive(true);
            Boss6ClearOff.gameObject.SetActive(true);
            Boss7ClearOff.gameObject.SetActive(true);
            Boss8ClearOff.gameObject.SetActive(true);

            Boss1ClearOn.gameObject.SetActive(false);
            Boss2ClearOn.gameObject.SetActive(false);
            Boss3ClearOn.gameObject.SetActive(false);
            Boss4ClearOn.gameObject.SetActive(false);
            Boss5ClearOn.gameObject.SetActive(false);
            Boss6ClearOn.gameObject.SetActive(false);
            Boss7ClearOn.gameObject.SetActive(false);
            Boss8ClearOn.gameObject.SetActive(false);

            Boss1.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            Boss2.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            Boss3.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            Boss4.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            Boss5.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            Boss6.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            Boss7.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            Boss8.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            
        }


        // With the 7th flag true and the 8th false, only this pair is set; the marker, caption and
        // tint blocks below do not run, so those keep their last state.
        if (AfterClearSceneMove._7thCommonStageClear == false || AfterClearSceneMove._8thCommonStageClear == false)
        {
            PlayerWord_ClearOn.gameObject.SetActive(true);
            PlayerWord_ClearOff.gameObject.SetActive(false);
        }


        // Only the 8th flag is true: bosses 1 to 7 get clear-on markers and a white tint, boss 8
        // gets its clear-off marker and black tint, and the stage-7 captions show.
        if(AfterClearSceneMove._7thCommonStageClear == false && AfterClearSceneMove._8thCommonStageClear == true)
        {
            Boss1ClearOff.gameObject.SetActive(false);
            Boss2ClearOff.gameObject.SetActive(false);
            Boss3ClearOff.gameObject.SetActive(false);
            Boss4ClearOff.gameObject.SetActive(false);
            Boss5ClearOff.gameObject.SetActive(false);
            Boss6ClearOff.gameObject.SetActive(false);
            Boss7ClearOff.gameObject.SetActive(false);
            Boss8ClearOff.gameObject.SetActive(true);

            Boss1ClearOn.gameObject.SetActive(true);
            Boss2ClearOn.gameObject.SetActive(true);
            Boss3ClearOn.gameObject.SetActive(true);
            Boss4ClearOn.gameObject.SetActive(true);
            Boss5ClearOn.gameObject.SetActive(true);
            Boss6ClearOn.gameObject.SetActive(true);
            Boss7ClearOn.gameObject.SetActive(true);
            Boss8ClearOn.gameObject.SetActive(false);

            PlayerWord2_Stage7.gameObject.SetActive(true);
            PlayerWord2_Stage8.gameObject.SetActive(false);

            PlayerWord2_Stage7_J.gameObject.SetActive(true);
            PlayerWord2_Stage8_J.gameObject.SetActive(false);

           

            Boss1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss6.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss7.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

            Boss8.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        }

        // Neither flag is true: all eight bosses show clear-on markers and white tints, and the
        // stage-8 captions replace the stage-7 ones.
        if (AfterClearSceneMove._7thCommonStageClear == false && AfterClearSceneMove._8thCommonStageClear == false)
        {
            Boss1ClearOff.gameObject.SetActive(false);
            Boss2ClearOff.gameObject.SetActive(false);
            Boss3ClearOff.gameObject.SetActive(false);
            Boss4ClearOff.gameObject.SetActive(false);
            Boss5ClearOff.gameObject.SetActive(false);
            Boss6ClearOff.gameObject.SetActive(false);
            Boss7ClearOff.gameObject.SetActive(false);
            Boss8ClearOff.gameObject.SetActive(false);

            Boss1ClearOn.gameObject.SetActive(true);
            Boss2ClearOn.gameObject.SetActive(true);
            Boss3ClearOn.gameObject.SetActive(true);
            Boss4ClearOn.gameObject.SetActive(true);
            Boss5ClearOn.gameObject.SetActive(true);
            Boss6ClearOn.gameObject.SetActive(true);
            Boss7ClearOn.gameObject.SetActive(true);
            Boss8ClearOn.gameObject.SetActive(true);

            PlayerWord2_Stage7.gameObject.SetActive(false);
            PlayerWord2_Stage8.gameObject.SetActive(true);

            PlayerWord2_Stage7_J.gameObject.SetActive(false);
            PlayerWord2_Stage8_J.gameObject.SetActive(true);

            Boss1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss6.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss7.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Boss8.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }

        //On/Off
        if (AfterClearSceneMove.AllBRStageClear == true)
        {
           
            // The whole BR set flips on AllBRStageClear alone; the true and false checks cover
            // every case, so one of them runs every frame.
            Boss1ClearOff_BR.gameObject.SetActive(true);
            Boss2ClearOff_BR.gameObject.SetActive(true);
            Boss3ClearOff_BR.gameObject.SetActive(true);
            Boss4ClearOff_BR.gameObject.SetActive(true);
            Boss5ClearOff_BR.gameObject.SetActive(true);
            Boss6ClearOff_BR.gameObject.SetActive(true);
            Boss7ClearOff_BR.gameObject.SetActive(true);
            Boss8ClearOff_BR.gameObject.SetActive(true);

            Boss1ClearOn_BR.gameObject.SetActive(false);
            Boss2ClearOn_BR.gameObject.SetActive(false);
            Boss3ClearOn_BR.gameObject.SetActive(false);
            Boss4ClearOn_BR.gameObject.SetActive(false);
            Boss5ClearOn_BR.gameObject.SetActive(false);
            Boss6ClearOn_BR.gameObject.SetActive(false);
            Boss7ClearOn_BR.gameObject.SetActive(false);
            Boss8ClearOn_BR.gameObject.SetActive(false);


        }

        if(AfterClearSceneMove.AllBRStageClear == false)
        {
            Boss1ClearOff_BR.gameObject.SetActive(false);
            Boss2ClearOff_BR.gameObject.SetActive(false);
            Boss3ClearOff_BR.gameObject.SetActive(false);
            Boss4ClearOff_BR.gameObject.SetActive(false);
            Boss5ClearOff_BR.gameObject.SetActive(false);
            Boss6ClearOff_BR.gameObject.SetActive(false);
            Boss7ClearOff_BR.gameObject.SetActive(false);
            Boss8ClearOff_BR.gameObject.SetActive(false);

            Boss1ClearOn_BR.gameObject.SetActive(true);
            Boss2ClearOn_BR.gameObject.SetActive(true);
            Boss3ClearOn_BR.gameObject.SetActive(true);
            Boss4ClearOn_BR.gameObject.SetActive(true);
            Boss5ClearOn_BR.gameObject.SetActive(true);
            Boss6ClearOn_BR.gameObject.SetActive(true);
            Boss7ClearOn_BR.gameObject.SetActive(true);
            Boss8ClearOn_BR.gameObject.SetActive(true);
        }


        // Exactly one check matches while BtnCount is in 0 to 8; any other value leaves the cursor
        // where it is.
        if (BtnCount == 0)
        {
            transform.position = Vector3.Lerp(vector, Point0.position, FollowingSpeed);
        }

        if (BtnCount == 1)
        {
            transform.position = Vector3.Lerp(vector, Point1.position, FollowingSpeed);
        }

        if (BtnCount == 2)
        {
            transform.position = Vector3.Lerp(vector, Point2.position, FollowingSpeed);
        }

        if (BtnCount == 3)
        {
            transform.position = Vector3.Lerp(vector, Point3.position, FollowingSpeed);
        }
        if (BtnCount == 4)
        {
            transform.position = Vector3.Lerp(vector, Point4.position, FollowingSpeed);
        }

        if (BtnCount == 5)
        {
            transform.position = Vector3.Lerp(vector, Point5.position, FollowingSpeed);
        }
        if (BtnCount == 6)
        {
            transform.position = Vector3.Lerp(vector, Point6.position, FollowingSpeed);
        }

        if (BtnCount == 7)
        {
            transform.position = Vector3.Lerp(vector, Point7.position, FollowingSpeed);
        }

        if (BtnCount == 8)
        {
            transform.position = Vector3.Lerp(vector, Point8.position, FollowingSpeed);
        }


    }
}
