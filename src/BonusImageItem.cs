/*
 * Drives a bonus pickup that flies off with a random velocity under a per-frame deceleration and,
 * once StopDelay runs out, eases toward ScreenCenterPoint.vector. While easing, it publishes its
 * position in static fields that Stage1OnlyNotice reads. When it touches a Player-tagged collider,
 * it adds one to the BonusImageControl count picked by OpenStageNumber and to the matching BICount
 * PlayerPrefs key, then removes itself and spawns GetSound. Movement halts while Pause.Switch or
 * Player_Life_State.Switch is true.
 */
using UnityEngine;

public class BonusImageItem : MonoBehaviour
{
    public int OpenStageNumber;
    public float StopDelay = 2f;
    public float XMinSpeed = 200f;
    public float XMaxSpeed = -200f;
    public float YMinSpeed = 200f;
    public float YMaxSpeed = 300f;

    public float SpeedDecel = 10f;

    public float FollowingSpeed = 0.075f;

    public float XSpeedValue;
    public float YSpeedValue;

    //스크린 포지션값 변수
    public static Vector3 vector;
    /// <summary>
    /// Static, so when several items are alive these hold the position of whichever one last
    /// updated after its delay.
    /// </summary>
    public static float Xvector;
    public static float Yvector;

    public GameObject GetSound;

    private void Start()
    {
        YSpeedValue = UnityEngine.Random.Range(YMinSpeed, YMaxSpeed);
        XSpeedValue = UnityEngine.Random.Range(XMinSpeed, XMaxSpeed);
    }

    private void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                StopDelay -= Time.deltaTime; //얼마간 딜레이를 주고 (2초동안 움직임을 멈춤)

                // Flight phase: YSpeedValue drops by SpeedDecel every frame, not every second.
                // Starting at 250 with a step of 10, it reaches 0 after 25 frames and then falls.
                // A StopDelay set above 2 leaves the item still until it drops to 2.
                if (StopDelay > 0f && StopDelay <= 2f)
                {
                    YSpeedValue -= SpeedDecel;
                    transform.Translate(XSpeedValue * Time.deltaTime, YSpeedValue * Time.deltaTime, 0);
                }

                if (StopDelay <= 0f)
                {
                    // Pinned at 0 so this branch runs on every later frame.
                    StopDelay = 0f;
                    // ******************* 스크린 포지션값 뽑아내기 ******************* //
                    vector = transform.position; //현재 스크린좌표를 받아온다. (Screen Point)
                    Xvector = vector.x; //이 코드에서 가장 중요한것 X,Y값(접근) 받아오기
                    Yvector = vector.y; //이 코드에서 가장 중요한것 X,Y값(접근) 받아오기
                    // ******************* 스크린 포지션값 뽑아내기 ******************* //
                    transform.position = Vector3.Lerp(vector, ScreenCenterPoint.vector, FollowingSpeed); //위치 유동성
                }
            }
        }
    }

    //Player와 충돌했다면
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player") || collision.CompareTag("Player(NoDamage)")) //Player와 충돌했다면
        {
            if(OpenStageNumber == 1)
            {
                BonusImageControl.Image1Count++;
            }
            if (OpenStageNumber == 2)
            {
                BonusImageControl.Image2Count++;
            }
            if (OpenStageNumber == 3)
            {
                BonusImageControl.Image3Count++;
            }
            if (OpenStageNumber == 4)
            {
                BonusImageControl.Image4Count++;
            }
            if (OpenStageNumber == 5)
            {
                BonusImageControl.Image5Count++;
            }
            if (OpenStageNumber == 6)
            {
                BonusImageControl.Image6Count++;
            }
            if (OpenStageNumber == 7)
            {
                BonusImageControl.Image7Count++;
            }
            if (OpenStageNumber == 8)
            {
                BonusImageControl.Image8Count++;
            }
            PlayerPrefs.SetInt("BICount" + OpenStageNumber, PlayerPrefs.GetInt("BICount" + OpenStageNumber) + 1);
            Destroy(gameObject);
            // Destroy takes effect at the end of the frame, so transform is still valid here.
            Instantiate(GetSound, transform.position, transform.rotation);
        }
    }
}
