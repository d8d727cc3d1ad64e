using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player_Bomb_State2 : MonoBehaviour
{
    public GameObject BombEffect2;
    public int FireCount;
    // 폭탄 개수
    public static int Bomb = 3;
    public static int MaxBomb = 5; //최대
    public static int MinBomb = 0; //최소

    //폭탄 사용 가능 여부
    public static bool BombState = true;

    // 히트 무적 시간
    public static bool isHitTime = true;

    // 잔상 온오프
    public static bool ShadowOnOff;

    public float Delay;
    public float Delay2;
    private SpriteRenderer render;

    // 폭탄 획득 소리
    private AudioSource BombGetAudio;
    public AudioClip BombGetSound;

    // 폭탄 사용 소리
    private AudioSource BombUseAudio;
    public AudioClip BombUseSound;

    // 폭탄 착탄 횟수
    public static int Hitcount;

    private void Start()
    {
        // 사운드 설정
        BombGetAudio = gameObject.AddComponent<AudioSource>();
        BombGetAudio.clip = BombGetSound;
        BombGetAudio.loop = false;

        BombUseAudio = gameObject.AddComponent<AudioSource>();
        BombUseAudio.clip = BombUseSound;
        BombUseAudio.loop = false;

        // 폭탄 사용 가능
        BombState = true;

        // 잔상 표시 가능
        ShadowOnOff = true;

        render = GetComponent<SpriteRenderer>();

        BombGetAudio.volume = Icon4.EffectSoundRealVolume;
        BombUseAudio.volume = Icon4.EffectSoundRealVolume;
    }

    private void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // 폭탄 사용 함수
            BombUse();

            // 폭탄 사용시 잔상표시
            if (!ShadowOnOff)
            {
                ShadowCreate();
            }
        }

        // 폭탄 최대치 설정
        if (Bomb > 5) { Bomb = MaxBomb; }
    }

    // 폭탄 사용 함수
    public void BombUse()
    {
        // 폭탄 게임 진행은 가능하고 폭탄 사용가능 + 보유 수 있을시 사용
        if (!Pause.Switch && Player_Life_State.isHitTime && BombState && TutorialNoticeNumber.TutorialNoticeStep != 0 && Bomb > 0)
        {
            if (Input.GetKeyDown(KeyCode.X))
            {
                StartCoroutine(BombRotate()); //폭탄 발동
                BombUseAudio.Play(); // 폭탄 사용 소리 플레이
                Bomb--; // 폭탄 보유 수 차감
                Hitcount++; // 착탄 횟수 증가
            }
        }
    }

    public void ShadowCreate() { StartCoroutine("ShadowAdd"); }


    // 딜러 고용 캐릭터의 붉은 폭탄
    private IEnumerator BombAddAttack2()
    {
        int FireCount = 0;

        while (FireCount <= 250)
        {
            if (FireCount % 10 == 0)
            {
                Bomb_Pool.instance.GetBullet3(SetPos2(), Quaternion.identity);
            }
            yield return new WaitForSeconds(0.01f);
            FireCount++;
        }
    }

    private Vector3 SetPos2()
    {
        float tempAddY = Random.Range(0.1f, 1f);
        float tempAddX = 0.1f;
        Vector3 tempVector = Camera.main.ViewportToWorldPoint(new Vector3(tempAddX, tempAddY));
        tempVector.z = 0f;
        return tempVector;
    }

    // 고용 캐릭터의 폭탄
    private IEnumerator BombRotate()
    {
        FireCount++;

        // 폭탄 사용시 잔상 표시
        ShadowOnOff = false;

        // 폭탄 사용중에 재사용 불가능
        BombState = false;
        Waiting.BombSwitch = false;

        // 피격 불가능
        Player_Life_State.isHitTime = false;

        // 폭탄 지속시간 제한 코루틴 실행
        StartCoroutine("HitTime");

        // 폭탄 발사 코루틴 실행
        StartCoroutine("BombFire");

        // 폭탄 사용시 폭파 이펙트 생성
        GameObject tempBomb2 = Instantiate(BombEffect2, transform.localPosition, Quaternion.identity);
        tempBomb2.transform.parent = transform;
        tempBomb2.transform.localPosition = Vector3.zero;
        tempBomb2.transform.localScale = new Vector3(1f, 1f, 1f);


        yield return new WaitForSeconds(0f);

        // 폭탄 시간 지속 시간 설정
        yield return new WaitForSeconds(Delay);

        // 폭탄, 잔상 표시, 피격 다시 가능
        ShadowOnOff = true;
        BombState = true;
        Waiting.BombSwitch = true;
        Player_Life_State.isHitTime = true;

        //폭탄 지속시간 제한 코루틴 및 발사 코루틴 중단
        StopCoroutine("HitTime");
        render.color = new Color32(255, 255, 255, 255);
        isHitTime = true;
        StopCoroutine("BombFire");
    }

    // 고용 캐릭터의 폭탄 잔상
    private IEnumerator ShadowAdd()
    {
        yield return new WaitForSeconds(0f);
        Shadow_Pool2.instance.GetShadow(transform.position, Quaternion.identity);
        yield break;
    }

    // 캐릭터 무적 시간
    private IEnumerator HitTime()
    {
        for (int i = 0; i <= 100; i++)
        {
            isHitTime = false;
            if (i % 2 == 0)
            {
                render.color = new Color32(0, 0, 255, 70);
            }
            else
            {
                render.color = new Color32(0, 0, 255, 150);
            }
            yield return new WaitForSeconds(0.05f);
        }
        render.color = new Color32(255, 255, 255, 255);
        isHitTime = true;
    }



    // 딜러 고용 캐릭터의 붉은 폭탄
    private IEnumerator BombFire()
    {
        int FireCount = 0;

        while (FireCount <= 250)
        {
            if (FireCount % 2 == 0)
            {
                Bomb_Pool.instance.GetBullet(SetPos(), Quaternion.identity);
            }
            yield return new WaitForSeconds(0.01f);
            FireCount++;
        }
    }
    private Vector3 SetPos()
    {
        float tempAddY = 1.25f;
        float tempAddX = Random.Range(0f, 1f);
        Vector3 tempVector = Camera.main.ViewportToWorldPoint(new Vector3(tempAddX, tempAddY));
        tempVector.z = 0f;
        return tempVector;
    }

    // 폭탄 캐릭터가 폭탄 습득시
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Bomb")
        {
            // 폭탄 습득 = 폭탄 1개 증가
            Bomb++;

            // 폭탄 아이템 파괴
            Destroy(col.gameObject);

            // 폭탄 습득 소리
            BombGetAudio.Play();
        }
    }
}
