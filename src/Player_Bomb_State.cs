using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player_Bomb_State : MonoBehaviour
{
    public GameObject BombEffect, BombEffect2;
    public GameObject BombAttackEffect;
    public bool AttackEffectOnOff = true;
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
    public Transform ShadowPoint;

    private SpriteRenderer render;

    // 폭탄 획득 소리
    private AudioSource BombGetAudio;
    public AudioClip BombGetSound;

    // 폭탄 사용 소리
    private AudioSource BombUseAudio;
    public AudioClip BombUseSound;

    // 폭탄 착탄 횟수
    public static int Hitcount;

    public float Delay = 7f;
    public bool DelayOnOff = true;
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

        //폭탄 시전 이펙트 활성화 시간 조절
        DelayOnOff = true;

        render = GetComponent<SpriteRenderer>();

        BombGetAudio.volume = Icon4.EffectSoundRealVolume;
        BombUseAudio.volume = Icon4.EffectSoundRealVolume;
    }

    private void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            if ((!Icon3.Convert11 && TutorialNoticeNumber.TutorialNoticeStep != 0) || !Icon3.Convert12)
            {
                // 폭탄 사용 함수
                BombUse();

                // 폭탄 사용시 잔상표시
                if (!ShadowOnOff)
                {
                    // 캐릭터별 잔상
                    if (!Icon3.Convert31) { ShadowCreate(); }

                    if (!Icon3.Convert32) { ShadowCreate2(); }

                    if (!Icon3.Convert33) { ShadowCreate3(); }
                }

                // 폭탄 시간 지속 시간 설정
                if (!DelayOnOff) { Delay -= Time.deltaTime; }

                if (Delay <= 0)
                {
                    // 폭탄, 피격 가능
                    BombState = true;
                    isHitTime = true;
                    // 잔상 표시 가능
                    ShadowOnOff = true;
                    Player_Life_State.isHitTime = true;

                    // 폭탄 시전 이펙트 활성화 시간 조절
                    AttackEffectOnOff = true;

                    // 딜레이시간 초기화
                    Delay = 7f;

                    //폭탄 지속시간 제한 코루틴 중단
                    StopCoroutine("HitTime");
                    DelayOnOff = true;

                    render.color = new Color32(255, 255, 255, 255);
                }
            }
        }

        // 폭탄 최대치 설정
        if (Bomb > 5) { Bomb = MaxBomb; }
    }

    // 폭탄 사용 함수
    public void BombUse()
    {
        // 폭탄 사용가능 + 보유 수 있을시 사용
        if (Player_Life_State.isHitTime && BombState && Bomb > 0)
        {
            if (Input.GetKeyDown(KeyCode.X))
            {
                StartCoroutine(BombRotate()); //폭탄 발동

                // 폭탄 보유 수 차감
                Bomb--;

                // 착탄 횟수 증가
                Hitcount++;

                // 폭탄 사용 소리 플레이
                BombUseAudio.Play();

                // 폭탄 시전 이펙트 활성화
                if (AttackEffectOnOff)
                {
                    Instantiate(BombAttackEffect, SetEffectPos(), transform.rotation);
                    AttackEffectOnOff = false; //폭탄 시전 이펙트 비활성화
                }
            }
        }
    }

    public void ShadowCreate() { StartCoroutine("ShadowAdd"); }

    public void ShadowCreate2() { StartCoroutine("ShadowAdd2"); }

    public void ShadowCreate3() { StartCoroutine("ShadowAdd3"); }

    private Vector3 SetEffectPos()
    {
        float tempAddY = 0.5f;
        float tempAddX = 0.5f;
        Vector3 tempVector = Camera.main.ViewportToWorldPoint(new Vector3(tempAddX, tempAddY));
        tempVector.z = 0f;
        return tempVector;
    }

    // 일반 캐릭터의 폭탄
    private IEnumerator BombRotate()
    {
        // 폭탄 사용시 잔상 표시
        ShadowOnOff = false;

        // 폭탄 사용중에 재사용 불가능
        BombState = false;

        // 피격 가능 여부
        isHitTime = false;

        // 폭탄 발동 이팩트
        BombEffect.SetActive(true);

        // 일반 및 고용 캐릭터의 피격 가능 여부
        Player_Life_State.isHitTime = false;

        // 폭탄 지속시간 제한 코루틴 실행
        StartCoroutine("HitTime");

        // 폭탄 사용시 폭탄 이펙트 활성화
        GameObject tempBomb = Instantiate(BombEffect, transform.localPosition, Quaternion.identity);
        tempBomb.transform.parent = transform;
        tempBomb.transform.localPosition = Vector3.zero;
        tempBomb.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);

        // 폭탄 사용시 폭파 이펙트 생성
        GameObject tempBomb2 = Instantiate(BombEffect2, transform.localPosition, Quaternion.identity);
        tempBomb2.transform.parent = transform;
        tempBomb2.transform.localScale = new Vector3(1f, 1f, 1f);

        // 폭탄 사용 시간 지속 제한
        yield return new WaitForSeconds(0f);
        DelayOnOff = false;
    }

    // 일반 캐릭터의 폭탄시 잔상
    private IEnumerator ShadowAdd()
    {
        yield return new WaitForSeconds(0f);

        Shadow_Pool.instance.GetShadow(ShadowPoint.position, Quaternion.identity);
        yield break;
    }
    // 일반 캐릭터의 폭탄시 잔상
    private IEnumerator ShadowAdd2()
    {
        yield return new WaitForSeconds(0f);

        Shadow_Pool.instance.GetShadow2(ShadowPoint.position, Quaternion.identity);
        yield break;
    }
    // 일반 캐릭터의 폭탄시 잔상
    private IEnumerator ShadowAdd3()
    {
        yield return new WaitForSeconds(0f);

        Shadow_Pool.instance.GetShadow3(ShadowPoint.position, Quaternion.identity);
        yield break;
    }

    // 캐릭터 무적 시간
    private IEnumerator HitTime()
    {
        if (BossesBody_Common.NowHP >= 1)
        {
            for (int i = 0; i <= 100; i++)
            {
                if (i % 2 == 0)
                {
                    render.color = new Color32(0, 0, 255, 70);
                }
                else
                {
                    render.color = new Color32(0, 0, 255, 150);
                }
                yield return new WaitForSecondsRealtime(0.05f);
            }
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Bomb"))
        {
            // 폭탄 습득 = 폭탄 1개 증가
            Bomb++;

            // 폭탄 습득 소리
            BombGetAudio.Play();
        }
    }
}
