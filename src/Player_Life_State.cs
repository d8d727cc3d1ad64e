/*
 * Tracks the player's health, hit invulnerability and weapon power level, and drives the continue
 * screen and the boss-clear score bonus. Damage and pickups arrive through the trigger callbacks.
 * Depending on Icon3.Convert41 and Icon3.Convert42, damage either decrements the Life counter or
 * subtracts from PlayerLifeValue. It then starts HitTime, which suspends movement and firing and
 * keeps isHitTime false for about eight seconds. Each frame, Update turns MainWeaponPowerCount
 * into MainWeaponPowerLevel and sets the object's tag to "Player" or "Player(NoDamage)". Most
 * state is static and is written straight into other components' static flags, so Awake and Start
 * reset parts of it on every scene load.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement; //이걸 추가해줘야 씬 넘기기가 가능함
using UnityEngine.UI;
public class Player_Life_State : MonoBehaviour
{
    /// <summary>
    /// Damage is only subtracted while this equals 1; any other value still plays the hit sound and
    /// starts HitTime but leaves Life and PlayerLifeValue untouched.
    /// </summary>
    public int isTutorial = 1;
    /// <summary>
    /// One-shot guard for the power-up effect: cleared when the effect spawns at a level threshold
    /// and set again once the count moves off that threshold.
    /// </summary>
    public bool PowerUpgradeEffectOnOff = true;
    /// <summary>
    /// Makes BossAddScore start only once per object, even though the condition checked in Update
    /// stays true for many frames.
    /// </summary>
    public bool ScoreAddSwitch = true;

    /// <summary>
    /// Per-instance flag; while false no further damage is taken and the death checks cannot fire
    /// again, so ContinueSelectOn starts only once per defeat.
    /// </summary>
    public bool isLive = true; //Player`s Life  --> 캐릭터 플레이어 죽으면 false
    public GameObject player;  //Player GameOJbect
    public GameObject Shield;    
    public float Speed = 200;    //Player Speed

    public static int MainWeaponNumber = 1;
    /// <summary>
    /// Counter used when Icon3.Convert41 is false; reaching 0 still leaves the player alive and
    /// only a drop below 0 downs it, so from 5 it takes six hits.
    /// </summary>
    public static int Life = 5;             //Player`s life value
    public static int MaxLife = 5;          //Life Max Value
    public static int MinLife = 0;          //Life Miin Value
    public static int MinPlayerLifeValue = 0;
    /// <summary>
    /// Health pool used when Icon3.Convert42 is false; reset to 100 in Awake, reduced by
    /// Enemy_Damage values and raised by 20 per Life pickup up to MaxPlayerLifeValue.
    /// </summary>
    public static int PlayerLifeValue = 100;          //PlayerLifeValue
    public static int MaxPlayerLifeValue = 100;          //PlayerLifeMax Value
    /// <summary>
    /// Cleared for one second after HitTime moves the player to its respawn point, then set again.
    /// </summary>
    public static bool FieldYResetOnOff = true;
    /// <summary>
    /// Raw pickup count; Update maps it to MainWeaponPowerLevel 0 to 8 using the ranges 0-2, 3-5,
    /// 6-9, 10-15, 16-23, 24-31, 32-40, 41-49 and 50 or more.
    /// </summary>
    public static int MainWeaponPowerCount;  //현재 가지고 있는 업그레이드 파워의 아이템 갯수를 카운팅하는 변수    
    public static int MainWeaponPowerLevel;  //업그레이드 레벨
    public GameObject PowerUpgradeEffect;  //파워업 획득시 나오는 이펙트
    public Image LifeUp; //라이프업 이미지 & 텍스트 
    public static int ItemCount = 0; //아이템 갯수 카운팅 

    public GameObject PlayerHitEffect; //Player 피격 이펙트
    public Transform HitEffectPoint;   //이펙트 위치 받아올 트랜스폼 값
    public static GameObject ItemFinder;  //아이템 찾기용
    public float BlinkZoneDamageDelay; //블링크존(Tag)에 들어가고 나서 무한 데미지를 받지 않게 하려면 어느 정도의 딜레이가 필요함.
    public Image ContinueGame;
    public Image ContinueGame_J;
    public Image ContinueGame_E;
    public GameObject ContinueTanDelete;
    public static bool PlayerDefeatEffectOnOff = true;  //플레이어 패배시 패배 이펙트(한번만 출력)
    /// <summary>
    /// While false, the bullet and body checks in OnTriggerEnter2D are skipped and the tag blocks
    /// in Update give the tag "Player(NoDamage)".
    /// </summary>
    public static bool isHitTime = true; //플레이어 히트 시간 --> 플레이어가 적에게 맞았을 때의 시간적 여유(적이나 탄환, 몸체 무적 아이템을 먹었을 때의 시간)
    public static bool ContinueSwitch = false;
    public static bool ContinueOnOff = true;


    private SpriteRenderer render;

    /// <summary>
    /// Cleared during the first second of HitTime and set again after it, in Start and at the end
    /// of ContinueDelayTime.
    /// </summary>
    public static bool MoveSeal;

    public Image ContinuePanel;
    public GameObject ContinueMenu;
    public GameObject ContinueMenu_J;
    public GameObject ContinueMenu_E;
    public static float DefeatDelay = 1;
    public static bool Switch = false;
    public static Vector3 pos; //플레이어 포지션 값
    /// <summary>
    /// Incremented once per HitTime run; nothing in this class resets it.
    /// </summary>
    public static int Hitcount;
    public GameObject StageResultScore;
    private AudioSource LifeGetSound;
    public AudioClip LifeGetAudio;

    private AudioSource LifeLoseSound;
    public AudioClip LifeLoseAudio;
    private AudioSource ClearScoreAddSound;
    public AudioClip ClearScoreAddAudio;

    void Awake()
    {
        // Both blocks hide the stage result panel; the first also re-enables hits when
        // Icon3.Convert11 is false.
        if (Icon3.Convert11 == false)
        {
            StageResultScore.gameObject.SetActive(false);
            isHitTime = true;
        }
        if (Icon3.Convert12 == false)
        {
            StageResultScore.gameObject.SetActive(false);

        }
        
        // Only PlayerLifeValue is restored here; the static Life counter keeps its value across
        // scene loads.
        PlayerLifeValue = 100;
        ContinueGame.gameObject.SetActive(false);
        ContinueGame_J.gameObject.SetActive(false);
        ContinueGame_E.gameObject.SetActive(false);
        ContinueMenu.gameObject.SetActive(false);
        ContinueMenu_J.gameObject.SetActive(false);
        ContinueMenu_E.gameObject.SetActive(false);
        // Continue UI starts hidden and the fade panel fully transparent; ContinueSelectOn raises
        // the panel's alpha later.
        ContinuePanel.color = new Color32(0, 0, 0, 0);
    }

    void Start()
    {
        StageResultScore.gameObject.SetActive(false);
        // Three separate AudioSources let the pickup, hit and score sounds overlap instead of
        // restarting one shared source.
        LifeGetSound = gameObject.AddComponent<AudioSource>(); LifeGetSound.clip = LifeGetAudio; LifeGetSound.loop = false;
        LifeLoseSound = gameObject.AddComponent<AudioSource>(); LifeLoseSound.clip = LifeLoseAudio; LifeLoseSound.loop = false;
        
        ClearScoreAddSound = gameObject.AddComponent<AudioSource>();
        ClearScoreAddSound.clip = ClearScoreAddAudio;
        ClearScoreAddSound.loop = false;

        isHitTime = true;

        // These firing, sub-weapon and bomb flags are static and survive scene loads, so they are
        // switched back on here after any earlier hit, clear or defeat left them off.
        Player_Fire.isLive = true;
        Player_Fire2.isLive = true;
        Player_SubWeapon_State.isLive = true;
        Player_Weapon_State.IsFirePossible = true;
        Player_Bomb_State.BombState=true;
        Player_Bomb_State2.BombState = true;
        LifeUp.gameObject.SetActive(false);
        player.gameObject.SetActive(true);


        MoveSeal = true;
        Vector3 pos = transform.position;
        // The player field is replaced by a tag lookup, so the Inspector reference is only used
        // for the SetActive call above.
        this.player = GameObject.FindWithTag("Player");
        this.render = GetComponent<SpriteRenderer>();
        LifeGetSound.volume = Icon4.EffectSoundRealVolume;
        // The hit sound plays at half the effect volume; all three volumes are read once here and
        // do not follow later changes.
        LifeLoseSound.volume = Icon4.EffectSoundRealVolume * 0.5f;
        ClearScoreAddSound.volume = Icon4.EffectSoundRealVolume;
    }

    public void Update()
    {
        if (Icon3.Convert11 == false)
        {
            // Resets the tag to "Player" every frame before the tag checks further down may change
            // it again.
            gameObject.tag = "Player";
            if (((TextBoxMgr1_2.currentLine >= 5 && BossesBody_Common._1BossClearOnOff == false) || (TextBoxManager2_2.currentLine >= 5 && BossesBody_Common._2BossClearOnOff == false) || (TextBoxManager3_2.currentLine >= 7 && BossesBody_Common._3BossClearOnOff == false)))
            {
                ItemFinder = GameObject.FindWithTag("BonusImageItem");
                if (ItemFinder == null)
                {
                    StageResultScore.gameObject.transform.position = new Vector3(800, 600);
                    if (ScoreAddSwitch == true)
                    {
                        StartCoroutine("BossAddScore");
                        ScoreAddSwitch = false;
                    }
                    StageResultScore.gameObject.SetActive(true);
                }
            }
        }


        // Each range assigns a level, and at the exact lower bound of levels 1 to 8 the effect
        // spawns once. Example: a count going from 5 to 6 gives level 2 and one effect; staying at
        // 6 spawns nothing more; reaching 7 sets the flag again for the threshold at 10.
        if (MainWeaponPowerCount <= 2)
        {
            MainWeaponPowerLevel = 0;
        }
        if (3 <= MainWeaponPowerCount && MainWeaponPowerCount <= 5)
        {
            if (PowerUpgradeEffectOnOff == true && MainWeaponPowerCount == 3)
            {
                Instantiate(PowerUpgradeEffect, transform.position, transform.rotation);
                PowerUpgradeEffectOnOff = false;
            }
            if (MainWeaponPowerCount != 3)
            {
                PowerUpgradeEffectOnOff = true;
            }
            MainWeaponPowerLevel = 1;
        }
        if (6 <= MainWeaponPowerCount && MainWeaponPowerCount <= 9)
        {
            if (PowerUpgradeEffectOnOff == true && MainWeaponPowerCount == 6)
            {
                Instantiate(PowerUpgradeEffect, transform.position, transform.rotation);
                PowerUpgradeEffectOnOff = false;
            }
            if (MainWeaponPowerCount != 6)
            {
                PowerUpgradeEffectOnOff = true;
            }
            MainWeaponPowerLevel = 2;
        }
        if (10 <= MainWeaponPowerCount && MainWeaponPowerCount <= 15)
        {
            if (PowerUpgradeEffectOnOff == true && MainWeaponPowerCount == 10)
            {
                Instantiate(PowerUpgradeEffect, transform.position, transform.rotation);
                PowerUpgradeEffectOnOff = false;
            }
            if (MainWeaponPowerCount != 10)
            {
                PowerUpgradeEffectOnOff = true;
            }
            MainWeaponPowerLevel = 3;
        }
        if (16 <= MainWeaponPowerCount && MainWeaponPowerCount <= 23)
        {
            if (PowerUpgradeEffectOnOff == true && MainWeaponPowerCount == 16)
            {
                Instantiate(PowerUpgradeEffect, transform.position, transform.rotation);
                PowerUpgradeEffectOnOff = false;
            }
            if (MainWeaponPowerCount != 16)
            {
                PowerUpgradeEffectOnOff = true;
            }
            MainWeaponPowerLevel = 4;
        }
        if (24 <= MainWeaponPowerCount && MainWeaponPowerCount <= 31)
        {
            if (PowerUpgradeEffectOnOff == true && MainWeaponPowerCount == 24)
            {
                Instantiate(PowerUpgradeEffect, transform.position, transform.rotation);
                PowerUpgradeEffectOnOff = false;
            }
            if (MainWeaponPowerCount != 24)
            {
                PowerUpgradeEffectOnOff = true;
            }
            MainWeaponPowerLevel = 5;
        }
        if (32 <= MainWeaponPowerCount && MainWeaponPowerCount <= 40)
        {
            if (PowerUpgradeEffectOnOff == true && MainWeaponPowerCount == 32)
            {
                Instantiate(PowerUpgradeEffect, transform.position, transform.rotation);
                PowerUpgradeEffectOnOff = false;
            }
            if (MainWeaponPowerCount != 32)
            {
                PowerUpgradeEffectOnOff = true;
            }
            MainWeaponPowerLevel = 6;
        }
        if (41 <= MainWeaponPowerCount && MainWeaponPowerCount <= 49)
        {
            if (PowerUpgradeEffectOnOff == true && MainWeaponPowerCount == 41)
            {
                Instantiate(PowerUpgradeEffect, transform.position, transform.rotation);
                PowerUpgradeEffectOnOff = false;
            }
            if (MainWeaponPowerCount != 41)
            {
                PowerUpgradeEffectOnOff = true;
            }
            MainWeaponPowerLevel = 7;
        }
        if (50 <= MainWeaponPowerCount)
        {
            if (PowerUpgradeEffectOnOff == true && MainWeaponPowerCount == 50)
            {
                Instantiate(PowerUpgradeEffect, transform.position, transform.rotation);
                PowerUpgradeEffectOnOff = false;
            }
            if (MainWeaponPowerCount != 50)
            {
                PowerUpgradeEffectOnOff = true;
            }
            MainWeaponPowerLevel = 8;
        }
        // Negative counts are raised to 0 only after the level checks; the first branch has
        // already given them level 0.
        if (MainWeaponPowerCount <= 0)
        {
            MainWeaponPowerCount = 0;
        }

        if (Icon3.Convert11 == false)
        {
            // The tag becomes "Player(NoDamage)" if any of these holds, but the next check
            // restores "Player" whenever isHitTime and PlayerMoveSealOnOff are both true.
            if (FieldToBoss.timer >= FieldToBoss.FieldEndTime || isHitTime == false || BottomObjectScale.PlayerMoveSealOnOff == false)
            {
                gameObject.tag = "Player(NoDamage)";
            }
            if (isHitTime == true && BottomObjectScale.PlayerMoveSealOnOff == true)
            {
                gameObject.tag = "Player";
            }
        }
        // With Icon3.Convert12 false the tag simply follows isHitTime.
        if (Icon3.Convert12 == false)
        {
            if (isHitTime == false)
            {
                gameObject.tag = "Player(NoDamage)";
            }
            if (isHitTime == true)
            {
                gameObject.tag = "Player";
            }
        }
    }
    IEnumerator BossAddScore()
    {       
        // A zero-second wait still yields once, so the flags below change on the frame after the
        // coroutine starts.
        yield return new WaitForSeconds(0f);
        Player_Fire.isLive = false;
        Player_Fire2.isLive = false;
        Player_SubWeapon_State.isLive = false;
        Player_Weapon_State.IsFirePossible = false;
        Player_Bomb_State.BombState = false;
        Player_Bomb_State2.BombState = false;
        isHitTime = true;
        // Firing and bombs stay off and hits stay enabled while the bonus is tallied;
        // GoToNextScene is cleared at the same time.
        AfterClearSceneMove.GoToNextScene = false;
        yield return new WaitForSeconds(1.5f);
        // After 1.5 seconds the bonus goes to every Score2 holder whose Convert flags are false,
        // so more than one holder can receive it.
        ClearScoreAddSound.Play();
        if (Icon3.Convert11 == false)
        {
            if (Icon3.Convert21 == false)
            {
                Player_Score_State_Easy.Score2 += BossClearScore.AllAddScore;
            }
            if (Icon3.Convert22 == false)
            {
                Player_Score_State_Normal.Score2 += BossClearScore.AllAddScore;
            }
            if (Icon3.Convert23 == false)
            {
                Player_Score_State_Hard.Score2 += BossClearScore.AllAddScore;
            }
        }
        if (Icon3.Convert12 == false)
        {
            if (Icon3.Convert21 == false)
            {
                Player_Score_State_Easy_BR.Score2 += BossClearScore.AllAddScore;
            }
            if (Icon3.Convert22 == false)
            {
                Player_Score_State_Normal_BR.Score2 += BossClearScore.AllAddScore;
            }
            if (Icon3.Convert23 == false)
            {
                Player_Score_State_Hard_BR.Score2 += BossClearScore.AllAddScore;
            }
        }
    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        // HitTime is started before anything else and sets isHitTime false before its first yield,
        // so later bullet or body triggers in the same frame are ignored.
        if (collision.CompareTag("EnemyTan") && isLive == true && isHitTime == true)
        {  //적의 탄환과 충돌했을 때
            Instantiate(PlayerHitEffect, HitEffectPoint.position, Quaternion.identity);
            StartCoroutine("HitTime");
            // With Icon3.Convert41 false a hit costs one Life; with Convert42 false it subtracts
            // Enemy_Damage.Tan1 from PlayerLifeValue; both apply if both flags are false.
            if (Icon3.Convert41 == false)
            {
                if (isTutorial == 1)
                {
                    Life--; // == Player Damage
                }
                LifeLoseSound.Play();
            }
            if (Icon3.Convert42 == false)
            {
                if (isTutorial == 1)
                {
                    PlayerLifeValue = PlayerLifeValue - Enemy_Damage.Tan1; // == Player Damage
                }
                LifeLoseSound.Play();
            }
        }
        // Contact with an object tagged "Enemy" or "obstacle" follows the same path, but subtracts
        // Enemy_Damage.Body instead.
        if (collision.CompareTag("Enemy") || collision.CompareTag("obstacle"))
        {   //적 또는 장애물과 충돌했을 경우
            if (isLive == true && isHitTime == true)
            {
                Instantiate(PlayerHitEffect, HitEffectPoint.position, Quaternion.identity);
                StartCoroutine("HitTime");
                if (Icon3.Convert41 == false)
                {
                    if (isTutorial == 1)
                    {
                        Life--; // == Player Damage  
                    }
                    LifeLoseSound.Play();
                }
                
                if (Icon3.Convert42 == false)
                {
                    if (isTutorial == 1)
                    {
                        PlayerLifeValue = PlayerLifeValue - Enemy_Damage.Body; // == Player Damage  
                    }
                    LifeLoseSound.Play();
                }
            }
        }
        // The death checks run on every trigger entry, not only on damaging ones. Example: Life 0
        // keeps the player alive, while -1 sets isLive false and starts the continue sequence.
        if (Icon3.Convert41 == false)
        {
            if (Life < 0 && isLive == true)
            {
                isLive = false;
                Switch = true;
                StartCoroutine("ContinueSelectOn");
            }
        }
        
        if (Icon3.Convert42 == false)
        {
            // If Tan1 were 15, a value of 10 would fall to -5 and down the player; exactly 0 also
            // counts.
            if (PlayerLifeValue <= 0 && isLive == true)
            {
                isLive = false;
                Switch = true;
                StartCoroutine("ContinueSelectOn");
            }
        }
        if(collision.CompareTag("Life"))
        {
            if (Icon3.Convert41 == false)
            {
                // With MaxLife 5 only Life 0 to 4 takes the pickup; at 5 the item is left in place
                // and no LifeUp popup plays.
                if (Life >= 0 && Life < MaxLife)
                {
                    Life += 1;
                    LifeGetSound.Play();
                    StartCoroutine("LifeValue");
                    Destroy(collision.gameObject);
                }
                if (Life > MaxLife)
                {
                    Life = MaxLife;
                }
            }
            if (Icon3.Convert42 == false)
            {
                // A full value of 100 still consumes the pickup: 100 + 20 = 120 and 90 + 20 = 110
                // are both clamped to 100 below.
                if (PlayerLifeValue >= 1 && PlayerLifeValue <= MaxPlayerLifeValue)
                {
                    PlayerLifeValue = PlayerLifeValue + 20;
                    LifeGetSound.Play();
                    Destroy(collision.gameObject);
                }
                if (PlayerLifeValue > MaxPlayerLifeValue)
                {
                    PlayerLifeValue = MaxPlayerLifeValue;
                }
            }
        }
    }

    public void OnTriggerStay2D(Collider2D collision)
    {
        // Touching an object tagged "PlayerTagChange" re-enables hits, firing and bombs in one
        // step and destroys that object, so this runs once per object.
        if (collision.CompareTag("PlayerTagChange"))
        {   
            isHitTime = true;
            Player_Fire.isLive = true;
            Player_Fire2.isLive = true;
            Player_SubWeapon_State.isLive = true;
            Player_Weapon_State.IsFirePossible = true;
            Player_Bomb_State.BombState = true;
            Player_Bomb_State2.BombState = true;
            Destroy(collision.gameObject);
        }
    }
    IEnumerator ContinueSelectOn()
    {
        // The pause and continue flags are raised before any wait, so they are set in the same
        // frame as the defeat.
        Pause.Switch = true;
        Switch = true;
        ContinueSwitch = true;
        // Realtime waits are needed because timeScale becomes 0 after the first step; the panel's
        // alpha then climbs 20, 40, 60, 80, 100 (out of 255) over about one second.
        yield return new WaitForSecondsRealtime(0.2f);
        ContinuePanel.color = new Color32(0, 0, 0, 20);
        Time.timeScale = 0;
        yield return new WaitForSecondsRealtime(0.2f);
        ContinuePanel.color = new Color32(0, 0, 0, 40);
        yield return new WaitForSecondsRealtime(0.2f);
        ContinuePanel.color = new Color32(0, 0, 0, 60);
        yield return new WaitForSecondsRealtime(0.2f);
        ContinuePanel.color = new Color32(0, 0, 0, 80);
        yield return new WaitForSecondsRealtime(0.2f);
        ContinuePanel.color = new Color32(0, 0, 0, 100);
        // ContinueDelayTime starts while timeScale is 0, so its scaled five-second wait only
        // counts down once timeScale is raised again.
        StartCoroutine("ContinueDelayTime");
        // Icon4.BtnCount4 picks one of three prompt and menu sets, and any other value shows none.
        // The prompt fades over 5 seconds of unscaled time, but it is hidden only after 5 seconds
        // of scaled time.
        if (Icon4.BtnCount4 == 1)
        {
            ContinueGame.gameObject.SetActive(true);
            ContinueGame.CrossFadeAlpha(0, 5, true);
            ContinueMenu.gameObject.SetActive(true);
            yield return new WaitForSeconds(5);
            ContinueGame.gameObject.SetActive(false);
        }
        if (Icon4.BtnCount4 == 2)
        {
            ContinueGame_J.gameObject.SetActive(true);
            ContinueGame_J.CrossFadeAlpha(0, 5, true);
            ContinueMenu_J.gameObject.SetActive(true);
            yield return new WaitForSeconds(5);
            ContinueGame_J.gameObject.SetActive(false);
        }
        if (Icon4.BtnCount4 == 3)
        {
            ContinueGame_E.gameObject.SetActive(true);
            ContinueGame_E.CrossFadeAlpha(0, 5, true);
            ContinueMenu_E.gameObject.SetActive(true);
            yield return new WaitForSeconds(5);
            ContinueGame_E.gameObject.SetActive(false);
        }
    }
    IEnumerator HitTime()
    {   
        // Movement, firing and bombs are off and the player cannot be hit for the first second.
        Hitcount += 1;
        MoveSeal = false;
        Player_Move.isLive = false;
        Player_Fire.isLive = false;
        Player_Fire2.isLive = false;
        Player_SubWeapon_State.isLive = false;
        isHitTime = false;
        Player_Bomb_State.BombState = false;

        yield return new WaitForSeconds(1);
        MoveSeal = true;
        Player_Move.isLive = true;
        Player_Move2.isLive = true;
        Player_Fire.isLive = true;
        Player_Fire2.isLive = true;
        Player_SubWeapon_State.isLive = true;
        // With Icon3.Convert41 false the player is moved to the SetPos point, and FieldYResetOnOff
        // stays false for one more second.
        if (Icon3.Convert41 == false)
        {
            FieldYResetOnOff = false;
            gameObject.transform.position = SetPos();
        }
        
        // This is a single translate by 100 times one frame's deltaTime, applied once rather than
        // every frame.
        transform.Translate(Vector2.up * 100 * Time.deltaTime); // 플레이어 프리징(무적) 상태일 때 화면 상단으로 밀려 올라가는 효과
        // The shield is parented to the player at its local origin with scale 0.8, so it follows
        // the player; nothing here destroys it.
        GameObject _prefabFreezing = Instantiate(Shield, transform.localPosition, Quaternion.identity);
        _prefabFreezing.transform.parent = this.transform;
        _prefabFreezing.transform.localPosition = new Vector3(0, 0, 0);
        _prefabFreezing.transform.localScale = new Vector3(0.8f, 0.8f, 0);
        
        
        yield return new WaitForSeconds(1);
        if (Icon3.Convert41 == false)
        {
            FieldYResetOnOff = true;
        }   
        // Invulnerability ends 8 seconds after the hit (1 + 1 + 6); isLive and bombs are restored
        // at the same moment.
        yield return new WaitForSeconds(6);
        isHitTime = true;
        isLive = true;
        Player_Bomb_State.BombState = true;
    }

    IEnumerator ContinueDelayTime()
    {
        // Hits are blocked and the ContinueTanDelete object is spawned as a child at the player's
        // origin; after 5 scaled seconds movement, hits, isLive and bombs are restored.
        isHitTime = false;
        GameObject _prefabContinueTanDelete = Instantiate(ContinueTanDelete, transform.localPosition, Quaternion.identity);
        _prefabContinueTanDelete.transform.parent = this.transform;
        _prefabContinueTanDelete.transform.localPosition = new Vector3(0, 0, 0);

        yield return new WaitForSeconds(5);
        MoveSeal = true;        
        isHitTime = true;
        isLive = true;
        Player_Bomb_State.BombState = true;
    }

    public IEnumerator LifeValue()
    {
        if (Life <= 5)
        {
            LifeUp.gameObject.SetActive(true);
            // The zero-duration fade snaps alpha back to 1, undoing any earlier fade-out, before
            // the 2.5-second fade to 0 and the hide.
            LifeUp.CrossFadeAlpha(1f, 0f, false);
            LifeUp.CrossFadeAlpha(0f, 2.5f, false);
            yield return new WaitForSeconds(2.5f);
            LifeUp.gameObject.SetActive(false);
        }
    }
    Vector3 SetPos()
    {
        // Viewport (0.1, 0.5) is 10% in from the left edge at half height; the variable named z
        // holds that vertical coordinate.
        float z = 0.5f;
        float x = 0.1f;
        Vector3 sPos = Camera.main.ViewportToWorldPoint(new Vector3(x, z, 0.0f));
        // For a viewport depth of 0 the result takes the camera's z, so z is forced to 0 to keep
        // the player on the 2D plane.
        sPos.z = 0;
        return sPos;
    }
}
