/*
 * Shows a selection screen of eight bonus images, each with a pickup count. Start loads the counts
 * from PlayerPrefs, caps each at its own unlock threshold and uses them once to switch the
 * open/closed and boss locked/unlocked graphics. Every frame, Update mirrors the static counts
 * into the _C statics, writes them back to PlayerPrefs under BICount1 to BICount8, redraws the
 * count texts and eases this object toward one of nine Point transforms picked by BtnCount. The
 * left and right arrow keys step BtnCount between 0 and 8, and each direction has its own
 * one-second cooldown shown by the arrow image colors. The counts are static so that
 * BonusImageItem can raise them on pickup.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BonusImageControl : MonoBehaviour
{
    private Vector3 vector;
    //스크린 포지션값 변수
    public float Xvector;
    public float Yvector;

    /// <summary>
    /// Fraction of the remaining distance covered per frame by the Lerp at the end of Update. With
    /// 0.1, about 0.9^10 ≈ 35% of the gap is still left after ten frames, so how fast the object
    /// settles depends on frame rate.
    /// </summary>
    float FollowingSpeed = 0.1f;

    private AudioSource Moveaudio;
    public AudioClip MoveSound;

    /// <summary>
    /// Index of the selected Point, from 0 to 8. The key handling in Update clamps it to that
    /// range, and a value outside it leaves the object where it is, because no Point matches.
    /// </summary>
    public int BtnCount;

    /// <summary>
    /// True when a key release is accepted for that direction. It goes false on a press and back to
    /// true when the cooldown ends, or at once when BtnCount reaches the end of the range.
    /// </summary>
    public bool PressLeft = true;
    public bool PressRight = true;
    /// <summary>
    /// Seconds left of the left-arrow cooldown. Update resets it to a fixed 1 rather than to its
    /// inspector value, and MovingDelayRight is the right-arrow counterpart.
    /// </summary>
    public float MovingDelay = 1f;
    private float MovingDelayRight = 1f;

    /// <summary>
    /// Targets for BtnCount values 0 through 8, in that order.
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
    public UnityEngine.UI.Image ArrowLeft;
    public UnityEngine.UI.Image ArrowRight;

    /// <summary>
    /// Pickup counts per image, static so BonusImageItem can raise them directly; every instance of
    /// this class shares them.
    /// </summary>
    public static int Image1Count;
    public static int Image2Count;
    public static int Image3Count;
    public static int Image4Count;
    public static int Image5Count;
    public static int Image6Count;
    public static int Image7Count;
    public static int Image8Count;

    /// <summary>
    /// Copies of the counts, refreshed each Update. Start passes them as the PlayerPrefs defaults,
    /// but that read only runs when BICount1 already exists.
    /// </summary>
    public static int Image1Count_C;
    public static int Image2Count_C;
    public static int Image3Count_C;
    public static int Image4Count_C;
    public static int Image5Count_C;
    public static int Image6Count_C;
    public static int Image7Count_C;
    public static int Image8Count_C;

    /// <summary>
    /// Thresholds at which an image counts as unlocked. Start caps each count at its threshold, and
    /// the texts show the threshold as the denominator.
    /// </summary>
    public int Image1UnlockCount = 7;
    public int Image2UnlockCount = 7;
    public int Image3UnlockCount = 7;
    public int Image4UnlockCount = 6;
    public int Image5UnlockCount = 6;
    public int Image6UnlockCount = 6;
    public int Image7UnlockCount = 5;
    public int Image8UnlockCount = 5;

    /// <summary>
    /// Each image has an Open/Close pair and a boss Unlocked/Locked pair; Start activates exactly
    /// one image of each pair.
    /// </summary>
    public UnityEngine.UI.Image Image1_Open;
    public UnityEngine.UI.Image Image2_Open;
    public UnityEngine.UI.Image Image3_Open;
    public UnityEngine.UI.Image Image4_Open;
    public UnityEngine.UI.Image Image5_Open;
    public UnityEngine.UI.Image Image6_Open;
    public UnityEngine.UI.Image Image7_Open;
    public UnityEngine.UI.Image Image8_Open;

    public UnityEngine.UI.Image Image1_Close;
    public UnityEngine.UI.Image Image2_Close;
    public UnityEngine.UI.Image Image3_Close;
    public UnityEngine.UI.Image Image4_Close;
    public UnityEngine.UI.Image Image5_Close;
    public UnityEngine.UI.Image Image6_Close;
    public UnityEngine.UI.Image Image7_Close;
    public UnityEngine.UI.Image Image8_Close;

    public UnityEngine.UI.Image Image1BossUnlocked;
    public UnityEngine.UI.Image Image2BossUnlocked;
    public UnityEngine.UI.Image Image3BossUnlocked;
    public UnityEngine.UI.Image Image4BossUnlocked;
    public UnityEngine.UI.Image Image5BossUnlocked;
    public UnityEngine.UI.Image Image6BossUnlocked;
    public UnityEngine.UI.Image Image7BossUnlocked;
    public UnityEngine.UI.Image Image8BossUnlocked;

    public UnityEngine.UI.Image Image1BossLocked;
    public UnityEngine.UI.Image Image2BossLocked;
    public UnityEngine.UI.Image Image3BossLocked;
    public UnityEngine.UI.Image Image4BossLocked;
    public UnityEngine.UI.Image Image5BossLocked;
    public UnityEngine.UI.Image Image6BossLocked;
    public UnityEngine.UI.Image Image7BossLocked;
    public UnityEngine.UI.Image Image8BossLocked;

    /// <summary>
    /// The _Main texts carry a "Stage N : " prefix, while the others show only "count / threshold".
    /// </summary>
    public Text Image1CountText_Main;
    public Text Image2CountText_Main;
    public Text Image3CountText_Main;
    public Text Image4CountText_Main;
    public Text Image5CountText_Main;
    public Text Image6CountText_Main;
    public Text Image7CountText_Main;
    public Text Image8CountText_Main;

    public Text Image1CountText;
    public Text Image2CountText;
    public Text Image3CountText;
    public Text Image4CountText;
    public Text Image5CountText;
    public Text Image6CountText;
    public Text Image7CountText;
    public Text Image8CountText;
	
	/// <summary>
	/// Counts are restored only if BICount1 is saved; otherwise the static values already in memory
	/// stay, and those start at 0.
	/// </summary>
	void Start ()
    {
        //만약에 저장된 PlayerPrefs값이 있다면
        if (PlayerPrefs.HasKey("BICount1"))
        {
            //변수값을 불러옴
            Image1Count = PlayerPrefs.GetInt("BICount1", Image1Count_C);
            Image2Count = PlayerPrefs.GetInt("BICount2", Image2Count_C);
            Image3Count = PlayerPrefs.GetInt("BICount3", Image3Count_C);
            Image4Count = PlayerPrefs.GetInt("BICount4", Image4Count_C);
            Image5Count = PlayerPrefs.GetInt("BICount5", Image5Count_C);
            Image6Count = PlayerPrefs.GetInt("BICount6", Image6Count_C);
            Image7Count = PlayerPrefs.GetInt("BICount7", Image7Count_C);
            Image8Count = PlayerPrefs.GetInt("BICount8", Image8Count_C);
            PlayerPrefs.Save();
        }

        // A new AudioSource is added each time Start runs and plays the key-release click. Its
        // volume is taken from Icon4.EffectSoundRealVolume on every press.
        Moveaudio = gameObject.AddComponent<AudioSource>();
        Moveaudio.clip = MoveSound;

        Moveaudio.playOnAwake = false;
        Moveaudio.loop = false;

        //만약에 이미지1 점수가 7 이상이라면
        if (Image1Count >= Image1UnlockCount)
        {
            //7 이상을 초과하는점수에 대한 이벤트를 막기 위함
            Image1Count = Image1UnlockCount;
            // Unlocked case: the count was capped at the threshold just above, so the
            // below-threshold check that follows fails and these open and boss-unlocked images
            // stay active. For example, a saved 9 for image 1 becomes 7.
            Image1BossLocked.gameObject.SetActive(false);
            Image1BossUnlocked.gameObject.SetActive(true);
            Image1_Close.gameObject.SetActive(false);
            Image1_Open.gameObject.SetActive(true);
        }

        //만약에 이미지1 점수가 7 이상이 아니라면
        if (Image1Count < Image1UnlockCount)
        {
            // Below-threshold case: only the closed and boss-locked graphics show. This is set
            // once here, and nothing in Update changes these images if counts rise later in the
            // scene.
            Image1BossLocked.gameObject.SetActive(true);
            Image1BossUnlocked.gameObject.SetActive(false);
            Image1_Close.gameObject.SetActive(true);
            Image1_Open.gameObject.SetActive(false);
        }

        //만약에 이미지2 점수가 7 이상이라면
        if (Image2Count >= Image2UnlockCount)
        {
            //7 이상을 초과하는점수에 대한 이벤트를 막기 위함
            Image2Count = Image2UnlockCount;
            Image2BossLocked.gameObject.SetActive(false);
            Image2BossUnlocked.gameObject.SetActive(true);
            Image2_Close.gameObject.SetActive(false);
            Image2_Open.gameObject.SetActive(true);
        }

        //만약에 이미지2 점수가 7 이상이 아니라면
        if (Image2Count < Image2UnlockCount)
        {
            Image2BossLocked.gameObject.SetActive(true);
            Image2BossUnlocked.gameObject.SetActive(false);
            Image2_Close.gameObject.SetActive(true);
            Image2_Open.gameObject.SetActive(false);
        }

        //만약에 이미지3 점수가 7 이상이라면
        if (Image3Count >= Image3UnlockCount)
        {
            //7 이상을 초과하는점수에 대한 이벤트를 막기 위함
            Image3Count = Image3UnlockCount;
            Image3BossLocked.gameObject.SetActive(false);
            Image3BossUnlocked.gameObject.SetActive(true);
            Image3_Close.gameObject.SetActive(false);
            Image3_Open.gameObject.SetActive(true);
        }

        //만약에 이미지3 점수가 7 이상이 아니라면
        if (Image3Count < Image3UnlockCount)
        {
            Image3BossLocked.gameObject.SetActive(true);
            Image3BossUnlocked.gameObject.SetActive(false);
            Image3_Close.gameObject.SetActive(true);
            Image3_Open.gameObject.SetActive(false);
        }

        //만약에 이미지4 점수가 6 이상이라면
        if (Image4Count >= Image4UnlockCount)
        {
            //6 이상을 초과하는점수에 대한 이벤트를 막기 위함
            Image4Count = Image4UnlockCount;
            Image4BossLocked.gameObject.SetActive(false);
            Image4BossUnlocked.gameObject.SetActive(true);
            Image4_Close.gameObject.SetActive(false);
            Image4_Open.gameObject.SetActive(true);
        }

        //만약에 이미지4 점수가 6 이상이 아니라면
        if (Image4Count < Image4UnlockCount)
        {
            Image4BossLocked.gameObject.SetActive(true);
            Image4BossUnlocked.gameObject.SetActive(false);
            Image4_Close.gameObject.SetActive(true);
            Image4_Open.gameObject.SetActive(false);
        }

        //만약에 이미지5 점수가 6 이상이라면
        if (Image5Count >= Image5UnlockCount)
        {
            //6 이상을 초과하는점수에 대한 이벤트를 막기 위함
            Image5Count = Image5UnlockCount;
            Image5BossLocked.gameObject.SetActive(false);
            Image5BossUnlocked.gameObject.SetActive(true);
            Image5_Close.gameObject.SetActive(false);
            Image5_Open.gameObject.SetActive(true);
        }

        //만약에 이미지5 점수가 6 이상이 아니라면
        if (Image5Count < Image5UnlockCount)
        {
            Image5BossLocked.gameObject.SetActive(true);
            Image5BossUnlocked.gameObject.SetActive(false);
            Image5_Close.gameObject.SetActive(true);
            Image5_Open.gameObject.SetActive(false);
        }

        //만약에 이미지6 점수가 6 이상이라면
        if (Image6Count >= Image6UnlockCount)
        {
            //6 이상을 초과하는점수에 대한 이벤트를 막기 위함
            Image6Count = Image6UnlockCount;
            Image6BossLocked.gameObject.SetActive(false);
            Image6BossUnlocked.gameObject.SetActive(true);
            Image6_Close.gameObject.SetActive(false);
            Image6_Open.gameObject.SetActive(true);
        }

        //만약에 이미지6 점수가 6 이상이 아니라면
        if (Image6Count < Image6UnlockCount)
        {
            Image6BossLocked.gameObject.SetActive(true);
            Image6BossUnlocked.gameObject.SetActive(false);
            Image6_Close.gameObject.SetActive(true);
            Image6_Open.gameObject.SetActive(false);
        }

        //만약에 이미지7 점수가 5 이상이라면
        if (Image7Count >= Image7UnlockCount)
        {
            //5 이상을 초과하는점수에 대한 이벤트를 막기 위함
            Image7Count = Image7UnlockCount;
            Image7BossLocked.gameObject.SetActive(false);
            Image7BossUnlocked.gameObject.SetActive(true);
            Image7_Close.gameObject.SetActive(false);
            Image7_Open.gameObject.SetActive(true);
        }

        //만약에 이미지7 점수가 5 이상이 아니라면
        if (Image7Count < Image7UnlockCount)
        {
            Image7BossLocked.gameObject.SetActive(true);
            Image7BossUnlocked.gameObject.SetActive(false);
            Image7_Close.gameObject.SetActive(true);
            Image7_Open.gameObject.SetActive(false);
        }

        //만약에 이미지8 점수가 5 이상이라면
        if (Image8Count >= Image8UnlockCount)
        {
            //5 이상을 초과하는점수에 대한 이벤트를 막기 위함
            Image8Count = Image8UnlockCount;
            Image8BossLocked.gameObject.SetActive(false);
            Image8BossUnlocked.gameObject.SetActive(true);
            Image8_Close.gameObject.SetActive(false);
            Image8_Open.gameObject.SetActive(true);
        }

        //만약에 이미지8 점수가 5 이상이 아니라면
        if (Image8Count < Image8UnlockCount)
        {
            Image8BossLocked.gameObject.SetActive(true);
            Image8BossUnlocked.gameObject.SetActive(false);
            Image8_Close.gameObject.SetActive(true);
            Image8_Open.gameObject.SetActive(false);
        }
    }
	
	void Update ()
    {
        // ******************* 스크린 포지션값 뽑아내기 ******************* //
        vector = transform.position; //현재 스크린좌표를 받아온다. (Screen Point)
        Xvector = vector.x; //이 코드에서 가장 중요한것 X,Y값(접근) 받아오기
        Yvector = vector.y; //이 코드에서 가장 중요한것 X,Y값(접근) 받아오기
        // Writes back the same position, so this block only records this frame's starting position
        // in vector, which the Lerp at the end of Update uses as its start point.
        transform.position = vector;
        // ******************* 스크린 포지션값 뽑아내기 ******************* //

        Image1Count_C = Image1Count;
        // Mirrors the counts into the _C statics, which a later Start uses as load defaults.
        Image2Count_C = Image2Count;
        Image3Count_C = Image3Count;
        Image4Count_C = Image4Count;
        Image5Count_C = Image5Count;
        Image6Count_C = Image6Count;
        Image7Count_C = Image7Count;
        Image8Count_C = Image8Count;

        // Saves every count each frame, so the BICount keys follow the statics. While this
        // component runs, a value written to these keys elsewhere is overwritten by the static
        // count on the next frame, and counts raised after Start are saved without the cap.
        PlayerPrefs.SetInt("BICount1", Image1Count);
        PlayerPrefs.SetInt("BICount2", Image2Count);
        PlayerPrefs.SetInt("BICount3", Image3Count);
        PlayerPrefs.SetInt("BICount4", Image4Count);
        PlayerPrefs.SetInt("BICount5", Image5Count);
        PlayerPrefs.SetInt("BICount6", Image6Count);
        PlayerPrefs.SetInt("BICount7", Image7Count);
        PlayerPrefs.SetInt("BICount8", Image8Count);
        PlayerPrefs.Save(); //PlayerPrefs값 저장하기

        //왼쪽 방향키가 눌리면
        if (Input.GetKeyUp(KeyCode.LeftArrow) && PressLeft == true)
        {
            // GetKeyUp fires once per release, and a release during the cooldown is ignored
            // because PressLeft is false.
            Moveaudio.Play();
            Moveaudio.volume = Icon4.EffectSoundRealVolume;
            PressLeft = false;
            // Step one Point to the left, with a floor of 0.
            BtnCount--;
            if (BtnCount <= 0) //만약 배열이 (-) 값이라면
            {
                BtnCount = 0;
            }
        }

        // While there is room to move left, the arrow is red during the cooldown and green when a
        // press will be accepted.
        if (BtnCount >= 1)
        {
            if ((PressLeft == false))
            {
                ArrowLeft.color = new Color32(255, 0, 0, 255);
                // Counts the cooldown down by frame time until it passes 0.
                MovingDelay -= Time.deltaTime;
                if (MovingDelay <= 0f)
                {
                    MovingDelay = 1f;
                    PressLeft = true;
                }
            }
            if ((PressLeft == true))
            {
                ArrowLeft.color = new Color32(0, 255, 0, 255);
            }
        }
        else if (BtnCount <= 0)
        {
            // At the leftmost Point the arrow is made fully transparent and the cooldown
            // cancelled. For example, pressing left at BtnCount 1 lands on 0, and PressLeft is
            // true again in the same frame.
            ArrowLeft.color = new Color32(0, 0, 0, 0);
            PressLeft = true;
            MovingDelay = 1f;
        }

        //오른쪽 방향키가 눌리면
        if (Input.GetKeyUp(KeyCode.RightArrow) && PressRight == true)
        {
            Moveaudio.Play();
            Moveaudio.volume = Icon4.EffectSoundRealVolume;
            PressRight = false;
            // Step one Point to the right, capped at 8, the index of Point8.
            BtnCount++;
            //만약 배열이 8 이상이라면
            if (BtnCount >= 8) 
            {
                BtnCount = 8;
            }
        }

        // Mirrors the left-arrow logic: red during the cooldown, green when ready, and hidden and
        // re-armed at 8.
        if (BtnCount <= 7)
        {
            if ((PressRight == false))
            {
                ArrowRight.color = new Color32(255, 0, 0, 255);
                MovingDelayRight -= Time.deltaTime;
                if (MovingDelayRight <= 0f)
                {
                    MovingDelayRight = 1f;
                    PressRight = true;
                }
            }
            if ((PressRight == true))
            {
                ArrowRight.color = new Color32(0, 255, 0, 255);
            }
        }
        else if (BtnCount >= 8)
        {
            ArrowRight.color = new Color32(0, 0, 0, 0);
            PressRight = true;
            MovingDelayRight = 1f;
        }

        // For example, Image4Count 3 gives "Stage 4 : 3 / 6" on the main text and "3 / 6" on the
        // other.
        Image1CountText_Main.text = "Stage 1 : " + Image1Count.ToString() + " / " + Image1UnlockCount.ToString();
        Image1CountText.text = Image1Count.ToString() + " / " + Image1UnlockCount.ToString();

        Image2CountText_Main.text = "Stage 2 : " + Image2Count.ToString() + " / " + Image2UnlockCount.ToString();
        Image2CountText.text = Image2Count.ToString() + " / " + Image2UnlockCount.ToString();

        Image3CountText_Main.text = "Stage 3 : " + Image3Count.ToString() + " / " + Image3UnlockCount.ToString();
        Image3CountText.text = Image3Count.ToString() + " / " + Image3UnlockCount.ToString();

        Image4CountText_Main.text = "Stage 4 : " + Image4Count.ToString() + " / " + Image4UnlockCount.ToString();
        Image4CountText.text = Image4Count.ToString() + " / " + Image4UnlockCount.ToString();

        Image5CountText_Main.text = "Stage 5 : " + Image5Count.ToString() + " / " + Image5UnlockCount.ToString();
        Image5CountText.text = Image5Count.ToString() + " / " + Image5UnlockCount.ToString();

        Image6CountText_Main.text = "Stage 6 : " + Image6Count.ToString() + " / " + Image6UnlockCount.ToString();
        Image6CountText.text = Image6Count.ToString() + " / " + Image6UnlockCount.ToString();

        Image7CountText_Main.text = "Stage 7 : " + Image7Count.ToString() + " / " + Image7UnlockCount.ToString();
        Image7CountText.text = Image7Count.ToString() + " / " + Image7UnlockCount.ToString();

        // The eighth image is labeled Hidden instead of Stage 8.
        Image8CountText_Main.text = "Stage Hidden : " + Image8Count.ToString() + " / " + Image8UnlockCount.ToString();
        Image8CountText.text = Image8Count.ToString() + " / " + Image8UnlockCount.ToString();

        if (BtnCount == 0)
        {
            // Moves 10% of the way from this frame's start toward the selected Point. From 200
            // units away it moves 20 this frame, 18 the next, and so on.
            transform.position = Vector3.Lerp(vector, Point0.position, FollowingSpeed); //위치 유동성
        }
        // This chain is separate from the BtnCount 0 check above, but only one Point can match, so
        // at most one Lerp runs per frame.
        if (BtnCount == 1)
        {
            transform.position = Vector3.Lerp(vector, Point1.position, FollowingSpeed); //위치 유동성
        }
        else if (BtnCount == 2)
        {
            transform.position = Vector3.Lerp(vector, Point2.position, FollowingSpeed); //위치 유동성
        }
        else if (BtnCount == 3)
        {
            transform.position = Vector3.Lerp(vector, Point3.position, FollowingSpeed); //위치 유동성
        }
        else if (BtnCount == 4)
        {
            transform.position = Vector3.Lerp(vector, Point4.position, FollowingSpeed); //위치 유동성
        }
        else if (BtnCount == 5)
        {
            transform.position = Vector3.Lerp(vector, Point5.position, FollowingSpeed); //위치 유동성
        }
        else if (BtnCount == 6)
        {
            transform.position = Vector3.Lerp(vector, Point6.position, FollowingSpeed); //위치 유동성
        }
        else if (BtnCount == 7)
        {
            transform.position = Vector3.Lerp(vector, Point7.position, FollowingSpeed); //위치 유동성
        }
        else if (BtnCount == 8)
        {
            transform.position = Vector3.Lerp(vector, Point8.position, FollowingSpeed); //위치 유동성
        }
    }
}
