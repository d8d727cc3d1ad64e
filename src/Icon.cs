/*
 * Runs a nine-item title menu and also serves as a reset point for game-wide static state. Awake
 * copies saved settings and high scores from PlayerPrefs into static fields of other classes.
 * Start creates three effect AudioSources, shows one of three nine-image menu sets chosen by
 * Icon4.BtnCount4, and writes starting values into many other classes' statics. Update pulses an
 * alpha byte, moves the BtnCount cursor with the arrow keys, shows the day or night particle
 * object for that item, and tints the images. Confirming an item, or Main_Timer.timer reaching 30,
 * starts a Waiting coroutine that clears Select and then loads another scene; item 9 quits
 * instead.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Start and Update use every Menu and ParticleEffect field without a null check, so all 45
/// references (27 Images, 18 GameObjects) must be assigned in the Inspector. An unassigned one
/// throws in Start, and every reset after that point in Start is then skipped.
/// </summary>
public class Icon : MonoBehaviour
{
    /// <summary>
    /// Awake runs before Start, so the Icon4.BtnCount4 value restored here is the one Start uses to
    /// choose the visible menu set. Everything loaded here goes into static fields of other
    /// classes, which keep their values after this scene is unloaded.
    /// </summary>
    void Awake()
    {
        //解像度をセットしているだけだが、フルスクリーンOn Off仕様
        Screen.SetResolution(Icon4.ScreenWidth, Icon4.ScreenHeight, Icon4.FullScreenOnOff);
        //ボタンカウントの情報を再読込する(前回の操作を反映する形で開始する)
        if (PlayerPrefs.HasKey("ButtonValue1") && PlayerPrefs.HasKey("ButtonValue2") && PlayerPrefs.HasKey("ButtonValue3") && PlayerPrefs.HasKey("ButtonValue4"))
        {
            // The four button values are restored as a group. If any one of the four keys is
            // missing, none is read and all four Icon4 counters keep their current values. Once
            // the HasKey checks pass, GetInt returns the saved numbers, so the Icon4.BtnCount_
            // defaults passed in are not what gets stored.
            Icon4.BtnCount = PlayerPrefs.GetInt("ButtonValue1", Icon4.BtnCount_1);
            Icon4.BtnCount2 = PlayerPrefs.GetInt("ButtonValue2", Icon4.BtnCount_2);
            Icon4.BtnCount3 = PlayerPrefs.GetInt("ButtonValue3", Icon4.BtnCount_3);
            // Icon4.BtnCount4 is the value that Start and Update compare with 1, 2 and 3 to pick
            // the plain, _J or _E menu images.
            Icon4.BtnCount4 = PlayerPrefs.GetInt("ButtonValue4", Icon4.BtnCount_4);
        }
        //イージーモード終了時のトータルスコアをセーブしてあるロード
        if (PlayerPrefs.HasKey("EasyHighScore"))
        {
            // Each high score is loaded only when its own key exists. A missing key leaves that
            // class's Score3 unchanged rather than setting it to zero. Start later zeroes only
            // Score2, so the values loaded here carry into the session.
            Player_HighScore_State_Easy.Score3 = PlayerPrefs.GetFloat("EasyHighScore");
        }
        if (PlayerPrefs.HasKey("EasyHighScore_BR"))
        {
            Player_HighScore_State_Easy_BR.Score3 = PlayerPrefs.GetInt("EasyHighScore_BR");
        }
        if (PlayerPrefs.HasKey("NormalHighScore"))
        {
            Player_HighScore_State_Normal.Score3 = PlayerPrefs.GetFloat("NormalHighScore");
        }
        if (PlayerPrefs.HasKey("NormalHighScore_BR"))
        {
            Player_HighScore_State_Normal_BR.Score3 = PlayerPrefs.GetFloat("NormalHighScore_BR");
        }
        if (PlayerPrefs.HasKey("HardHighScore"))
        {
            Player_HighScore_State_Hard.Score3 = PlayerPrefs.GetFloat("HardHighScore");
        }
        if (PlayerPrefs.HasKey("HardHighScore_BR"))
        {
            Player_HighScore_State_Hard_BR.Score3 = PlayerPrefs.GetInt("HardHighScore_BR");
        }
        //夜の空のセーブデータがあったらそれを反映させる
        if (PlayerPrefs.HasKey("NightSkyValue"))
        {
            // Only the saved integer is restored here. Update decides day or night from
            // DaylightOrNightSky.NightOn, which this method does not touch.
            DaylightOrNightSky.NightSkyFixValue = PlayerPrefs.GetInt("NightSkyValue");
        }
        //マウスカーソルを見えない様に指示
        Cursor.visible = false;
    }
    /// <summary>
    /// Start runs once before the first Update. The AudioSources therefore exist before Update
    /// calls Play on them, and every static below is reset before the first frame of menu input is
    /// read.
    /// </summary>
    void Start()
    {
        //サウンドリソース系
        Moveaudio = gameObject.AddComponent<AudioSource>();
        // Each clip comes from an Inspector field: MoveSound, SelectSound or DisableSound. Each
        // AudioSource keeps its one clip for the life of this object.
        Moveaudio.clip = MoveSound;
        // With looping off, each Play call sounds its clip once. Update calls Play directly when a
        // key is released.
        Moveaudio.playOnAwake = false;
        Moveaudio.loop = false;

        // Each AddComponent call puts a separate AudioSource on this GameObject. With one source
        // per clip, a move sound and a select sound can overlap; otherwise one Play would restart
        // the other.
        Selectaudio = gameObject.AddComponent<AudioSource>();
        Selectaudio.clip = SelectSound;
        Selectaudio.playOnAwake = false;
        Selectaudio.loop = false;

        Disableaudio = gameObject.AddComponent<AudioSource>();
        Disableaudio.clip = DisableSound;
        Disableaudio.playOnAwake = false;
        Disableaudio.loop = false;

        // Volume is read from Icon4.EffectSoundRealVolume here and again after every Play in
        // Update. A change to that static while the menu is open is therefore picked up by the
        // next sound.
        Moveaudio.volume = Icon4.EffectSoundRealVolume;
        Selectaudio.volume = Icon4.EffectSoundRealVolume;
        Disableaudio.volume = Icon4.EffectSoundRealVolume;
        //パーティクルエフェクトを消す(昼空)
        ParticleEffectPoint1Left_D.gameObject.SetActive(false);
        // Together with Point1 above, all nine day objects and, below, all nine night objects
        // start hidden. From the first Update on, exactly one of the eighteen is turned back on:
        // the one whose number equals BtnCount in the set that matches NightOn.
        ParticleEffectPoint2Left_D.gameObject.SetActive(false);
        ParticleEffectPoint3Left_D.gameObject.SetActive(false);
        ParticleEffectPoint4Left_D.gameObject.SetActive(false);
        ParticleEffectPoint5Left_D.gameObject.SetActive(false);
        ParticleEffectPoint6Left_D.gameObject.SetActive(false);
        ParticleEffectPoint7Left_D.gameObject.SetActive(false);
        ParticleEffectPoint8Left_D.gameObject.SetActive(false);
        ParticleEffectPoint9Left_D.gameObject.SetActive(false);
        //パーティクルエフェクトを消す(夜空)
        ParticleEffectPoint1Left_N.gameObject.SetActive(false);
        ParticleEffectPoint2Left_N.gameObject.SetActive(false);
        ParticleEffectPoint3Left_N.gameObject.SetActive(false);
        ParticleEffectPoint4Left_N.gameObject.SetActive(false);
        ParticleEffectPoint5Left_N.gameObject.SetActive(false);
        ParticleEffectPoint6Left_N.gameObject.SetActive(false);
        ParticleEffectPoint7Left_N.gameObject.SetActive(false);
        ParticleEffectPoint8Left_N.gameObject.SetActive(false);
        ParticleEffectPoint9Left_N.gameObject.SetActive(false);
        //背景テクスチャー(名前の部分)
        if (Icon4.BtnCount4 == 1)
        {
            // Exactly one of the three image sets stays active. A value of 1 shows Menu1 to Menu9,
            // 2 shows the _J images and 3 shows the _E images. Any other value matches no branch,
            // and all 27 images keep the active state they have in the scene. Update tests the
            // same value before tinting, so only the visible set is recolored.
            Menu1.gameObject.SetActive(true);
            Menu2.gameObject.SetActive(true);
            Menu3.gameObject.SetActive(true);
            Menu4.gameObject.SetActive(true);
            Menu5.gameObject.SetActive(true);
            Menu6.gameObject.SetActive(true);
            Menu7.gameObject.SetActive(true);
            Menu8.gameObject.SetActive(true);
            Menu9.gameObject.SetActive(true);
            Menu1_J.gameObject.SetActive(false);
            Menu2_J.gameObject.SetActive(false);
            Menu3_J.gameObject.SetActive(false);
            Menu4_J.gameObject.SetActive(false);
            Menu5_J.gameObject.SetActive(false);
            Menu6_J.gameObject.SetActive(false);
            Menu7_J.gameObject.SetActive(false);
            Menu8_J.gameObject.SetActive(false);
            Menu9_J.gameObject.SetActive(false);
            Menu1_E.gameObject.SetActive(false);
            Menu2_E.gameObject.SetActive(false);
            Menu3_E.gameObject.SetActive(false);
            Menu4_E.gameObject.SetActive(false);
            Menu5_E.gameObject.SetActive(false);
            Menu6_E.gameObject.SetActive(false);
            Menu7_E.gameObject.SetActive(false);
            Menu8_E.gameObject.SetActive(false);
            Menu9_E.gameObject.SetActive(false);
        }
        if (Icon4.BtnCount4 == 2)
        {
            Menu1.gameObject.SetActive(false);
            Menu2.gameObject.SetActive(false);
            Menu3.gameObject.SetActive(false);
            Menu4.gameObject.SetActive(false);
            Menu5.gameObject.SetActive(false);
            Menu6.gameObject.SetActive(false);
            Menu7.gameObject.SetActive(false);
            Menu8.gameObject.SetActive(false);
            Menu9.gameObject.SetActive(false);
            Menu1_J.gameObject.SetActive(true);
            Menu2_J.gameObject.SetActive(true);
            Menu3_J.gameObject.SetActive(true);
            Menu4_J.gameObject.SetActive(true);
            Menu5_J.gameObject.SetActive(true);
            Menu6_J.gameObject.SetActive(true);
            Menu7_J.gameObject.SetActive(true);
            Menu8_J.gameObject.SetActive(true);
            Menu9_J.gameObject.SetActive(true);
            Menu1_E.gameObject.SetActive(false);
            Menu2_E.gameObject.SetActive(false);
            Menu3_E.gameObject.SetActive(false);
            Menu4_E.gameObject.SetActive(false);
            Menu5_E.gameObject.SetActive(false);
            Menu6_E.gameObject.SetActive(false);
            Menu7_E.gameObject.SetActive(false);
            Menu8_E.gameObject.SetActive(false);
            Menu9_E.gameObject.SetActive(false);
        }
        if (Icon4.BtnCount4 == 3)
        {
            Menu1.gameObject.SetActive(false);
            Menu2.gameObject.SetActive(false);
            Menu3.gameObject.SetActive(false);
            Menu4.gameObject.SetActive(false);
            Menu5.gameObject.SetActive(false);
            Menu6.gameObject.SetActive(false);
            Menu7.gameObject.SetActive(false);
            Menu8.gameObject.SetActive(false);
            Menu9.gameObject.SetActive(false);
            Menu1_J.gameObject.SetActive(false);
            Menu2_J.gameObject.SetActive(false);
            Menu3_J.gameObject.SetActive(false);
            Menu4_J.gameObject.SetActive(false);
            Menu5_J.gameObject.SetActive(false);
            Menu6_J.gameObject.SetActive(false);
            Menu7_J.gameObject.SetActive(false);
            Menu8_J.gameObject.SetActive(false);
            Menu9_J.gameObject.SetActive(false);
            Menu1_E.gameObject.SetActive(true);
            Menu2_E.gameObject.SetActive(true);
            Menu3_E.gameObject.SetActive(true);
            Menu4_E.gameObject.SetActive(true);
            Menu5_E.gameObject.SetActive(true);
            Menu6_E.gameObject.SetActive(true);
            Menu7_E.gameObject.SetActive(true);
            Menu8_E.gameObject.SetActive(true);
            Menu9_E.gameObject.SetActive(true);
        }
        //現状使われていないが保険の為Trueにしておく
        FirstOnlyNoticeKey.KeyNoticeOnOff = true;
        //変数の初期化(Noticeで使われる秒数管理なので大事だと思う)
        TutorialNoticeNumber.FirstDelayTime = 2.5f;			//初期値2.5f
        TutorialNoticeNumber.TutorialNoticeStep = 0;	    //0
        TutorialNoticeNumber.StepDelay = 2.0f;			    //2.0f
        TutorialNoticeNumber.Step2OnOff = true;				//true
        TutorialNoticeNumber.Step5OnOff = true;				//true
        TutorialNoticeNumber.Step7OnOff = true;				//true
        TutorialNoticeNumber.NoticeEndOnOff = true;			//true
        //ボス復活をする変数を初期化する
        BossesBody.AllClearOnOff = true;
        BossesBody_Common.AllClearOnOff = true;
        //チャージ完了時の音声スイッチをOnにしておく
        Player_Weapon_State.FireReadyEffectOnOff = true;
        Player_Weapon_State.FireCompleteEffectOnOff = true;
        //シーン入替え時の暗転演出スイッチをOnにしておく
        SceneLoadingEffect.LoadingOnOff = true;  
        //各種変数初期化       
        Player_Life_State.MainWeaponNumber = 1;             //ショット形状の初期化
        Player_Life_State.MainWeaponPowerCount = 0;         //ショット出力の初期化     
        Player_Life_State.ItemCount = 0;                    //アイテム取得数の初期化
        Player_Life_State.Life = 5;                         //残機数の初期値設定
        Player_Life_State.PlayerLifeValue = 100;            //耐久力初期値の設定
        //各種会話Managerの文章をストップさせるのに必要な初期化処理
        TextBoxMgr1.currentLine = 0;
        TextBoxManager2.currentLine = 0;
        TextBoxManager3.currentLine = 0;
        TextBoxMgr1_2.currentLine = 0;
        TextBoxManager2_2.currentLine = 0;
        TextBoxManager3_2.currentLine = 0;
        //ポーズスイッチなどの変数を初期化
        Player_Life_State.Switch = false;
        Pause.Switch = false;
		Pause.pauseOn = false;
        //音声変換されてないかチェック用変数をTrueにしておく(全項目)
        Icon3.Convert11 = true;
        Icon3.Convert12 = true;
        Icon3.Convert21 = true;
        Icon3.Convert22 = true;
        Icon3.Convert23 = true;
        Icon3.Convert31 = true;
        Icon3.Convert32 = true;
        Icon3.Convert33 = true;
        Icon3.Convert41 = true;
        Icon3.Convert42 = true;
        //待機ループ変数True
        Waiting.WaitinginNotBlink = true;
        ScaleControl.WaitinginNotBlink = true;
        //ステージ管理で使われる変数のリセットとか(カメラワーク^^)
        FieldToBoss.timer = 0;
        // Both stage timers restart at 0: FieldToBoss above and Clear_Screen_Timer here.
        Clear_Screen_Timer.timer = 0;
        FinalCount.AllContinuedCount2 = 0;      //コンティニューカウントの初期化
        //コンティニュー演出で使われる変数初期化
        ContinueSelect.BtnCount = 1;
        //ポーズ演出の変数初期化
        PauseSelect.BtnCount = 1;
        //ヒットストップの時に必要な変数初期化
        Player_Bomb_State.Hitcount = 0;
        // Hitcount is cleared on both bomb state classes. The Bomb counts of the same two classes
        // are set to 3 further down.
        Player_Bomb_State2.Hitcount = 0;
        //プレイヤー1抹殺防止変数を戻しておく
        Player_Fire.isLive = true;
        // The six isLive flags that follow Player_Fire are also set true: both fire classes, both
        // _BR fire classes, both move classes and the sub-weapon class. BombState and isHitTime
        // are set true with them, so none of these player parts starts the run switched off.
        Player_Fire2.isLive = true;
        Player_Fire_BR.isLive = true;
        Player_Fire2_BR.isLive = true;
        Player_Move.isLive = true;
        Player_Move2.isLive = true;
        Player_SubWeapon_State.isLive = true;
        Player_Bomb_State.BombState = true;
        Player_Life_State.isHitTime = true;
        //ボス演出時のプレイヤーの指を封じる
        BossAppearImpendingNotice.PlayerControlOnOff = true;
        //ボム残数をリセットする
        Player_Bomb_State.Bomb = 3;
        Player_Bomb_State2.Bomb = 3;
        //プレイヤーの発射可・不可を戻す
        Player_Weapon_State.IsFirePossible = true;
        //スコアの最大桁数を9桁にしたのでコンティニュー時のスコアを0に戻しておく
        Player_Score_State_Easy.Score2 = 0;
        // Score2 is zeroed for all six difficulty classes, Player_Score_State_Easy above included.
        // The Score3 high scores loaded in Awake are not touched, so only the running score starts
        // over.
        Player_Score_State_Normal.Score2 = 0;
        Player_Score_State_Hard.Score2 = 0;
        Player_Score_State_Easy_BR.Score2 = 0;
        Player_Score_State_Normal_BR.Score2 = 0;
        Player_Score_State_Hard_BR.Score2 = 0;
        //次のステージの為に各ステージのフラグ変数を戻す(後は各ステージで頑張ってもらう、、、^^;)
        BossesBody_Common._1BossClearOnOff = false;
        // Boss 1 alone starts with ClearOnOff false; bosses 2 to 7 start true. The attack states
        // below mirror this, with only boss 1 set true. The same pattern is written again further
        // down to BossesBody and BossesAttack, so the _Common classes and the plain classes begin
        // in step.
        BossesBody_Common._2BossClearOnOff = true;
        BossesBody_Common._3BossClearOnOff = true;
        BossesBody_Common._4BossClearOnOff = true;
        BossesBody_Common._5BossClearOnOff = true;
        BossesBody_Common._6BossClearOnOff = true;
        BossesBody_Common._7BossClearOnOff = true;

        BossesAttack_Common._1BossMainAttackState = true;
        BossesAttack_Common._2BossMainAttackState = false;
        BossesAttack_Common._3BossMainAttackState = false;
        BossesAttack_Common._4BossMainAttackState = false;
        BossesAttack_Common._5BossMainAttackState = false;
        BossesAttack_Common._6BossMainAttackState = false;
        BossesAttack_Common._7BossMainAttackState = false;
        //ヒットタイム変数を元に戻す
        BossesBody_Common.isHitTime = true;
        BossesBody.isHitTime = true;
        //各ステージの最初に戻す
        AfterClearSceneMove.GoToNextScene = true;
        // NextSceneDelay goes back to 8.0 and Stage2BeforeNotice.GoToDelayTime to 3.0. The two
        // GoTo switches are set true again alongside them.
        AfterClearSceneMove.NextSceneDelay = 8.0f;
        Stage2BeforeNotice.GoToDelayTime = 3.0f;
        Stage2BeforeNotice.GoToNextStage = true;
        //ノーマル、ハードでこの時間だけがロードされていない様なので処理手前で初期化しておく(ストップ条件で0になっている)
        TextBoxMgr1.OnOffDelay = 7.0f;
        TextBoxManager2.OnOffDelay = 7.0f;
        TextBoxManager3.OnOffDelay = 7.0f;

        // This is the same boss 1 versus bosses 2 to 7 pattern as for BossesBody_Common above,
        // applied to the plain BossesBody and BossesAttack classes.
        BossesBody._1BossClearOnOff = false;
        BossesBody._2BossClearOnOff = true;
        BossesBody._3BossClearOnOff = true;
        BossesBody._4BossClearOnOff = true;
        BossesBody._5BossClearOnOff = true;
        BossesBody._6BossClearOnOff = true;
        BossesBody._7BossClearOnOff = true;

        BossesAttack._1BossMainAttackState = true;
        BossesAttack._2BossMainAttackState = false;
        BossesAttack._3BossMainAttackState = false;
        BossesAttack._4BossMainAttackState = false;
        BossesAttack._5BossMainAttackState = false;
        BossesAttack._6BossMainAttackState = false;
        BossesAttack._7BossMainAttackState = false;
        //ボーナス任務挑戦時にクリア画面に入った時に消してある値を戻す
        Rotation.z = 3.0f;
        // Rotation and Rotation2 get z values of 3 and -3, and Rotation3 and Rotation4 get -1 and
        // 1. All four are restored every time this menu starts.
        Rotation2.z = -3.0f;
        Rotation3.z = -1.0f;
        Rotation4.z = 1.0f;

        //ゲームスピードを等倍にしておく
        Time.timeScale = 1.0f;
    }

    /// <summary>
    /// Each frame runs five steps in a fixed order: the alpha pulse, arrow input, the idle check,
    /// the particle display, then tinting and confirming. Because arrow input comes before tinting,
    /// a cursor move is already shown in the same frame's colors. Timing is counted in frames, not
    /// seconds, so the pulse speed follows the frame rate.
    /// </summary>
    void Update()
    {
        //変数演算
        if (Switch == true && AlphaValue < 250)
        {
            // This is the rising half of the pulse. From 150 the byte climbs by 5 per frame, but
            // only while it is below 250. The largest sum is 245 + 5 = 250, so the byte never
            // passes 255 and cannot wrap.
            AlphaValue += 5;
        }
        // Reaching 250 turns Switch off in the same frame, and the falling block below then
        // subtracts 5 at once. The value seen by the tinting code therefore peaks at 245, for
        // example 240 → 245, then 245 → 250 → 245 within one frame.
        if (AlphaValue >= 250)
        {
            Switch = false;
        }
        // This is the falling half: 5 less per frame down to 150, where the value is clamped and
        // Switch turns back on. The start value 255 is not below 250, so the first frame goes
        // straight to falling and shows 250, then 245, 240 and so on. After that the visible value
        // swings between 150 and 245, and one full swing takes 39 frames.
        if (Switch == false)
        {
            AlphaValue -= 5;
            if (AlphaValue <= 150)
            {
                AlphaValue = 150;
                Switch = true;
            }
        }
        //ボタンを選択可能(ロード中不可)
        if (Select == true)
        {
            // GetKeyUp is true only on the frame the key is released, so holding the key moves the
            // cursor a single step. The move sound still plays when the cursor is already at an
            // end and the clamp below cancels the step.
            if (Input.GetKeyUp(KeyCode.UpArrow))
            {
                Moveaudio.Play();
                Moveaudio.volume = Icon4.EffectSoundRealVolume;
                BtnCount--;
                // Any arrow press restarts the idle count on Main_Timer.timer. The check after
                // this block compares that count with 30.
                Main_Timer.timer = 0.0f;

                // At the top the cursor stops. BtnCount 1 minus 1 gives 0, which is set back to 1,
                // so the cursor does not wrap round to 9.
                if (BtnCount <= 1)
                {
                    BtnCount = 1;
                }
            }
            if (Input.GetKeyUp(KeyCode.DownArrow))
            {
                // The down arrow works the same way as the up arrow, but moves toward item 9.
                Moveaudio.Play();
                Moveaudio.volume = Icon4.EffectSoundRealVolume;
                BtnCount++;
                Main_Timer.timer = 0.0f;

                // At the bottom the cursor stops. BtnCount 9 plus 1 gives 10, which is set back to
                // 9.
                if (BtnCount >= 9)
                {
                    BtnCount = 9;
                }
            }
        }

        // The Select test keeps this from firing again on later frames. StartCoroutine runs
        // Waiting0 up to its first yield immediately, and that part clears Select. Only one
        // Waiting0 therefore runs, even though the timer stays at or above 30.
        if (Main_Timer.timer >= 30.0f && Select == true)
        {
            StartCoroutine("Waiting0");
        }
        //パーティクル演出
        if (DaylightOrNightSky.NightOn == true)
        {
            // With night on, the whole day set is hidden every frame, and only the night object
            // whose number equals BtnCount is shown. The day branch below does the reverse.
            // Because this runs every frame, a change to NightOn while the menu is open swaps the
            // sets on the next frame.
            ParticleEffectPoint1Left_D.gameObject.SetActive(false);
            ParticleEffectPoint2Left_D.gameObject.SetActive(false);
            ParticleEffectPoint3Left_D.gameObject.SetActive(false);
            ParticleEffectPoint4Left_D.gameObject.SetActive(false);
            ParticleEffectPoint5Left_D.gameObject.SetActive(false);
            ParticleEffectPoint6Left_D.gameObject.SetActive(false);
            ParticleEffectPoint7Left_D.gameObject.SetActive(false);
            ParticleEffectPoint8Left_D.gameObject.SetActive(false);
            ParticleEffectPoint9Left_D.gameObject.SetActive(false);
            //左用
            if (BtnCount == 1)
            {
                ParticleEffectPoint1Left_N.gameObject.SetActive(true);
                ParticleEffectPoint2Left_N.gameObject.SetActive(false);
                ParticleEffectPoint3Left_N.gameObject.SetActive(false);
                ParticleEffectPoint4Left_N.gameObject.SetActive(false);
                ParticleEffectPoint5Left_N.gameObject.SetActive(false);
                ParticleEffectPoint6Left_N.gameObject.SetActive(false);
                ParticleEffectPoint7Left_N.gameObject.SetActive(false);
                ParticleEffectPoint8Left_N.gameObject.SetActive(false);
                ParticleEffectPoint9Left_N.gameObject.SetActive(false);
            }
            if (BtnCount == 2)
            {
                ParticleEffectPoint1Left_N.gameObject.SetActive(false);
                ParticleEffectPoint2Left_N.gameObject.SetActive(true);
                ParticleEffectPoint3Left_N.gameObject.SetActive(false);
                ParticleEffectPoint4Left_N.gameObject.SetActive(false);
                ParticleEffectPoint5Left_N.gameObject.SetActive(false);
                ParticleEffectPoint6Left_N.gameObject.SetActive(false);
                ParticleEffectPoint7Left_N.gameObject.SetActive(false);
                ParticleEffectPoint8Left_N.gameObject.SetActive(false);
                ParticleEffectPoint9Left_N.gameObject.SetActive(false);
            }
            if (BtnCount == 3)
            {
                ParticleEffectPoint1Left_N.gameObject.SetActive(false);
                ParticleEffectPoint2Left_N.gameObject.SetActive(false);
                ParticleEffectPoint3Left_N.gameObject.SetActive(true);
                ParticleEffectPoint4Left_N.gameObject.SetActive(false);
                ParticleEffectPoint5Left_N.gameObject.SetActive(false);
                ParticleEffectPoint6Left_N.gameObject.SetActive(false);
                ParticleEffectPoint7Left_N.gameObject.SetActive(false);
                ParticleEffectPoint8Left_N.gameObject.SetActive(false);
                ParticleEffectPoint9Left_N.gameObject.SetActive(false);
            }
            if (BtnCount == 4)
            {
                ParticleEffectPoint1Left_N.gameObject.SetActive(false);
                ParticleEffectPoint2Left_N.gameObject.SetActive(false);
                ParticleEffectPoint3Left_N.gameObject.SetActive(false);
                ParticleEffectPoint4Left_N.gameObject.SetActive(true);
                ParticleEffectPoint5Left_N.gameObject.SetActive(false);
                ParticleEffectPoint6Left_N.gameObject.SetActive(false);
                ParticleEffectPoint7Left_N.gameObject.SetActive(false);
                ParticleEffectPoint8Left_N.gameObject.SetActive(false);
                ParticleEffectPoint9Left_N.gameObject.SetActive(false);
            }
            if (BtnCount == 5)
            {
                ParticleEffectPoint1Left_N.gameObject.SetActive(false);
                ParticleEffectPoint2Left_N.gameObject.SetActive(false);
                ParticleEffectPoint3Left_N.gameObject.SetActive(false);
                ParticleEffectPoint4Left_N.gameObject.SetActive(false);
                ParticleEffectPoint5Left_N.gameObject.SetActive(true);
                ParticleEffectPoint6Left_N.gameObject.SetActive(false);
                ParticleEffectPoint7Left_N.gameObject.SetActive(false);
                ParticleEffectPoint8Left_N.gameObject.SetActive(false);
                ParticleEffectPoint9Left_N.gameObject.SetActive(false);
            }
            if (BtnCount == 6)
            {
                ParticleEffectPoint1Left_N.gameObject.SetActive(false);
                ParticleEffectPoint2Left_N.gameObject.SetActive(false);
                ParticleEffectPoint3Left_N.gameObject.SetActive(false);
                ParticleEffectPoint4Left_N.gameObject.SetActive(false);
                ParticleEffectPoint5Left_N.gameObject.SetActive(false);
                ParticleEffectPoint6Left_N.gameObject.SetActive(true);
                ParticleEffectPoint7Left_N.gameObject.SetActive(false);
                ParticleEffectPoint8Left_N.gameObject.SetActive(false);
                ParticleEffectPoint9Left_N.gameObject.SetActive(false);
            }
            if (BtnCount == 7)
            {
                ParticleEffectPoint1Left_N.gameObject.SetActive(false);
                ParticleEffectPoint2Left_N.gameObject.SetActive(false);
                ParticleEffectPoint3Left_N.gameObject.SetActive(false);
                ParticleEffectPoint4Left_N.gameObject.SetActive(false);
                ParticleEffectPoint5Left_N.gameObject.SetActive(false);
                ParticleEffectPoint6Left_N.gameObject.SetActive(false);
                ParticleEffectPoint7Left_N.gameObject.SetActive(true);
                ParticleEffectPoint8Left_N.gameObject.SetActive(false);
                ParticleEffectPoint9Left_N.gameObject.SetActive(false);
            }
            if (BtnCount == 8)
            {
                ParticleEffectPoint1Left_N.gameObject.SetActive(false);
                ParticleEffectPoint2Left_N.gameObject.SetActive(false);
                ParticleEffectPoint3Left_N.gameObject.SetActive(false);
                ParticleEffectPoint4Left_N.gameObject.SetActive(false);
                ParticleEffectPoint5Left_N.gameObject.SetActive(false);
                ParticleEffectPoint6Left_N.gameObject.SetActive(false);
                ParticleEffectPoint7Left_N.gameObject.SetActive(false);
                ParticleEffectPoint8Left_N.gameObject.SetActive(true);
                ParticleEffectPoint9Left_N.gameObject.SetActive(false);
            }
            if (BtnCount == 9)
            {
                ParticleEffectPoint1Left_N.gameObject.SetActive(false);
                ParticleEffectPoint2Left_N.gameObject.SetActive(false);
                ParticleEffectPoint3Left_N.gameObject.SetActive(false);
                ParticleEffectPoint4Left_N.gameObject.SetActive(false);
                ParticleEffectPoint5Left_N.gameObject.SetActive(false);
                ParticleEffectPoint6Left_N.gameObject.SetActive(false);
                ParticleEffectPoint7Left_N.gameObject.SetActive(false);
                ParticleEffectPoint8Left_N.gameObject.SetActive(false);
                ParticleEffectPoint9Left_N.gameObject.SetActive(true);
            }
        }
        if (DaylightOrNightSky.NightOn == false)
        {
            // This is the day counterpart: the night set is hidden and the day object matching
            // BtnCount is shown. A BtnCount outside 1 to 9 matches none of the nine tests, so both
            // sets would stay hidden.
            ParticleEffectPoint1Left_N.gameObject.SetActive(false);
            ParticleEffectPoint2Left_N.gameObject.SetActive(false);
            ParticleEffectPoint3Left_N.gameObject.SetActive(false);
            ParticleEffectPoint4Left_N.gameObject.SetActive(false);
            ParticleEffectPoint5Left_N.gameObject.SetActive(false);
            ParticleEffectPoint6Left_N.gameObject.SetActive(false);
            ParticleEffectPoint7Left_N.gameObject.SetActive(false);
            ParticleEffectPoint8Left_N.gameObject.SetActive(false);
            ParticleEffectPoint9Left_N.gameObject.SetActive(false);
            //左用
            if (BtnCount == 1)
            {
                ParticleEffectPoint1Left_D.gameObject.SetActive(true);
                ParticleEffectPoint2Left_D.gameObject.SetActive(false);
                ParticleEffectPoint3Left_D.gameObject.SetActive(false);
                ParticleEffectPoint4Left_D.gameObject.SetActive(false);
                ParticleEffectPoint5Left_D.gameObject.SetActive(false);
                ParticleEffectPoint6Left_D.gameObject.SetActive(false);
                ParticleEffectPoint7Left_D.gameObject.SetActive(false);
                ParticleEffectPoint8Left_D.gameObject.SetActive(false);
                ParticleEffectPoint9Left_D.gameObject.SetActive(false);
            }
            if (BtnCount == 2)
            {
                ParticleEffectPoint1Left_D.gameObject.SetActive(false);
                ParticleEffectPoint2Left_D.gameObject.SetActive(true);
                ParticleEffectPoint3Left_D.gameObject.SetActive(false);
                ParticleEffectPoint4Left_D.gameObject.SetActive(false);
                ParticleEffectPoint5Left_D.gameObject.SetActive(false);
                ParticleEffectPoint6Left_D.gameObject.SetActive(false);
                ParticleEffectPoint7Left_D.gameObject.SetActive(false);
                ParticleEffectPoint8Left_D.gameObject.SetActive(false);
                ParticleEffectPoint9Left_D.gameObject.SetActive(false);
            }
            if (BtnCount == 3)
            {
                ParticleEffectPoint1Left_D.gameObject.SetActive(false);
                ParticleEffectPoint2Left_D.gameObject.SetActive(false);
                ParticleEffectPoint3Left_D.gameObject.SetActive(true);
                ParticleEffectPoint4Left_D.gameObject.SetActive(false);
                ParticleEffectPoint5Left_D.gameObject.SetActive(false);
                ParticleEffectPoint6Left_D.gameObject.SetActive(false);
                ParticleEffectPoint7Left_D.gameObject.SetActive(false);
                ParticleEffectPoint8Left_D.gameObject.SetActive(false);
                ParticleEffectPoint9Left_D.gameObject.SetActive(false);
            }
            if (BtnCount == 4)
            {
                ParticleEffectPoint1Left_D.gameObject.SetActive(false);
                ParticleEffectPoint2Left_D.gameObject.SetActive(false);
                ParticleEffectPoint3Left_D.gameObject.SetActive(false);
                ParticleEffectPoint4Left_D.gameObject.SetActive(true);
                ParticleEffectPoint5Left_D.gameObject.SetActive(false);
                ParticleEffectPoint6Left_D.gameObject.SetActive(false);
                ParticleEffectPoint7Left_D.gameObject.SetActive(false);
                ParticleEffectPoint8Left_D.gameObject.SetActive(false);
                ParticleEffectPoint9Left_D.gameObject.SetActive(false);
            }
            if (BtnCount == 5)
            {
                ParticleEffectPoint1Left_D.gameObject.SetActive(false);
                ParticleEffectPoint2Left_D.gameObject.SetActive(false);
                ParticleEffectPoint3Left_D.gameObject.SetActive(false);
                ParticleEffectPoint4Left_D.gameObject.SetActive(false);
                ParticleEffectPoint5Left_D.gameObject.SetActive(true);
                ParticleEffectPoint6Left_D.gameObject.SetActive(false);
                ParticleEffectPoint7Left_D.gameObject.SetActive(false);
                ParticleEffectPoint8Left_D.gameObject.SetActive(false);
                ParticleEffectPoint9Left_D.gameObject.SetActive(false);
            }
            if (BtnCount == 6)
            {
                ParticleEffectPoint1Left_D.gameObject.SetActive(false);
                ParticleEffectPoint2Left_D.gameObject.SetActive(false);
                ParticleEffectPoint3Left_D.gameObject.SetActive(false);
                ParticleEffectPoint4Left_D.gameObject.SetActive(false);
                ParticleEffectPoint5Left_D.gameObject.SetActive(false);
                ParticleEffectPoint6Left_D.gameObject.SetActive(true);
                ParticleEffectPoint7Left_D.gameObject.SetActive(false);
                ParticleEffectPoint8Left_D.gameObject.SetActive(false);
                ParticleEffectPoint9Left_D.gameObject.SetActive(false);
            }
            if (BtnCount == 7)
            {
                ParticleEffectPoint1Left_D.gameObject.SetActive(false);
                ParticleEffectPoint2Left_D.gameObject.SetActive(false);
                ParticleEffectPoint3Left_D.gameObject.SetActive(false);
                ParticleEffectPoint4Left_D.gameObject.SetActive(false);
                ParticleEffectPoint5Left_D.gameObject.SetActive(false);
                ParticleEffectPoint6Left_D.gameObject.SetActive(false);
                ParticleEffectPoint7Left_D.gameObject.SetActive(true);
                ParticleEffectPoint8Left_D.gameObject.SetActive(false);
                ParticleEffectPoint9Left_D.gameObject.SetActive(false);
            }
            if (BtnCount == 8)
            {
                ParticleEffectPoint1Left_D.gameObject.SetActive(false);
                ParticleEffectPoint2Left_D.gameObject.SetActive(false);
                ParticleEffectPoint3Left_D.gameObject.SetActive(false);
                ParticleEffectPoint4Left_D.gameObject.SetActive(false);
                ParticleEffectPoint5Left_D.gameObject.SetActive(false);
                ParticleEffectPoint6Left_D.gameObject.SetActive(false);
                ParticleEffectPoint7Left_D.gameObject.SetActive(false);
                ParticleEffectPoint8Left_D.gameObject.SetActive(true);
                ParticleEffectPoint9Left_D.gameObject.SetActive(false);
            }
            if (BtnCount == 9)
            {
                ParticleEffectPoint1Left_D.gameObject.SetActive(false);
                ParticleEffectPoint2Left_D.gameObject.SetActive(false);
                ParticleEffectPoint3Left_D.gameObject.SetActive(false);
                ParticleEffectPoint4Left_D.gameObject.SetActive(false);
                ParticleEffectPoint5Left_D.gameObject.SetActive(false);
                ParticleEffectPoint6Left_D.gameObject.SetActive(false);
                ParticleEffectPoint7Left_D.gameObject.SetActive(false);
                ParticleEffectPoint8Left_D.gameObject.SetActive(false);
                ParticleEffectPoint9Left_D.gameObject.SetActive(true);
            }
        }
        //戦闘準備が出来たか？
        if (MainScreenUiOnOff.AppearOnOff == true)
        {
            //演出(選択色点灯)
            if (BtnCount == 1)
            {
                // Tinting and confirming happen only while MainScreenUiOnOff.AppearOnOff is true.
                // The arrow handling above does not test it, so the cursor and particles can move
                // before the images start reacting. AlphaChange stays true until item 1 or an item
                // from 5 to 8 is confirmed; after that, none of the nine branches writes colors
                // again.
                if(AlphaChange == true)
                {
					// All nine branches share one highlight pattern. The item at BtnCount takes
					// the pulsing AlphaValue, and every other item sits at alpha 140 of 255. Items
					// 2, 3 and 4 are tinted red (255, 0, 0), and items 1 and 5 to 9 white. Colors
					// are rewritten every frame, so any color set on these Images elsewhere is
					// overwritten while AlphaChange is true.
					if (Icon4.BtnCount4 == 1)
					{
						// Example with BtnCount 1 in the plain set, mid-pulse with AlphaValue 200:
						// Menu1 is white at alpha 200, Menu2 to Menu4 are red at 140, and Menu5 to
						// Menu9 are white at 140.
						Menu1.color = new Color32(255, 255, 255, AlphaValue);
						Menu2.color = new Color32(255, 0, 0, 140);
						Menu3.color = new Color32(255, 0, 0, 140);
						Menu4.color = new Color32(255, 0, 0, 140);
						Menu5.color = new Color32(255, 255, 255, 140);
						Menu6.color = new Color32(255, 255, 255, 140);
						Menu7.color = new Color32(255, 255, 255, 140);
						Menu8.color = new Color32(255, 255, 255, 140);
						Menu9.color = new Color32(255, 255, 255, 140);
					}
					// The same nine writes go to the _J images when BtnCount4 is 2 and to the _E
					// images when it is 3. BtnCount4 holds one value, so at most one of the three
					// blocks runs per frame.
					if (Icon4.BtnCount4 == 2)
					{
						Menu1_J.color = new Color32(255, 255, 255, AlphaValue);
						Menu2_J.color = new Color32(255, 0, 0, 140);
						Menu3_J.color = new Color32(255, 0, 0, 140);
						Menu4_J.color = new Color32(255, 0, 0, 140);
						Menu5_J.color = new Color32(255, 255, 255, 140);
						Menu6_J.color = new Color32(255, 255, 255, 140);
						Menu7_J.color = new Color32(255, 255, 255, 140);
						Menu8_J.color = new Color32(255, 255, 255, 140);
						Menu9_J.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 3)
					{
						Menu1_E.color = new Color32(255, 255, 255, AlphaValue);
						Menu2_E.color = new Color32(255, 0, 0, 140);
						Menu3_E.color = new Color32(255, 0, 0, 140);
						Menu4_E.color = new Color32(255, 0, 0, 140);
						Menu5_E.color = new Color32(255, 255, 255, 140);
						Menu6_E.color = new Color32(255, 255, 255, 140);
						Menu7_E.color = new Color32(255, 255, 255, 140);
						Menu8_E.color = new Color32(255, 255, 255, 140);
						Menu9_E.color = new Color32(255, 255, 255, 140);
					}
					// Item 1 accepts a confirm only while Select is true. A press made after a
					// Waiting coroutine has started is ignored here.
					if (Select == true)
					{
						//キー入力で消灯させる
						if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
						{
							// Z and Return both confirm, and both are read on release, like the
							// arrow keys.
							if (Icon4.BtnCount4 == 1)
							{
								// On confirm, the chosen item becomes fully opaque (255) and the
								// other eight drop to alpha 50. Items 5 to 8 use the same pattern
								// with their own item lit. Because AlphaChange is cleared right
								// after, these values stay on screen until the next scene replaces
								// this one.
								Menu1.color = new Color32(255, 255, 255, 255);              //Useing
								Menu2.color = new Color32(255, 0, 0, 50);
								Menu3.color = new Color32(255, 0, 0, 50);
								Menu4.color = new Color32(255, 0, 0, 50);
								Menu5.color = new Color32(255, 255, 255, 50);
								Menu6.color = new Color32(255, 255, 255, 50);
								Menu7.color = new Color32(255, 255, 255, 50);
								Menu8.color = new Color32(255, 255, 255, 50);
								Menu9.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 2)
							{
								Menu1_J.color = new Color32(255, 255, 255, 255);              //Useing
								Menu2_J.color = new Color32(255, 0, 0, 50);
								Menu3_J.color = new Color32(255, 0, 0, 50);
								Menu4_J.color = new Color32(255, 0, 0, 50);
								Menu5_J.color = new Color32(255, 255, 255, 50);
								Menu6_J.color = new Color32(255, 255, 255, 50);
								Menu7_J.color = new Color32(255, 255, 255, 50);
								Menu8_J.color = new Color32(255, 255, 255, 50);
								Menu9_J.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 3)
							{
								Menu1_E.color = new Color32(255, 255, 255, 255);              //Useing
								Menu2_E.color = new Color32(255, 0, 0, 50);
								Menu3_E.color = new Color32(255, 0, 0, 50);
								Menu4_E.color = new Color32(255, 0, 0, 50);
								Menu5_E.color = new Color32(255, 255, 255, 50);
								Menu6_E.color = new Color32(255, 255, 255, 50);
								Menu7_E.color = new Color32(255, 255, 255, 50);
								Menu8_E.color = new Color32(255, 255, 255, 50);
								Menu9_E.color = new Color32(255, 255, 255, 50);
							}
							// AlphaChange is cleared before the coroutine starts. This stops the
							// per-frame pulse from overwriting the confirmed colors on the next
							// frame, and it shuts out a second confirm of the same item.
							AlphaChange = false;
							// Waiting1 clears Select before its first yield, so from this frame on
							// the arrow keys and the idle check are blocked. After one second it
							// loads Game Select.
							StartCoroutine("Waiting1");
							Main_Timer.timer = 0.0f;
							Selectaudio.Play();
							Selectaudio.volume = Icon4.EffectSoundRealVolume;
						}
					}
				}
            }
            // Items 2, 3 and 4 are highlighted like the others but never load a scene. A confirm
            // on them only restarts the idle count and plays DisableSound, and AlphaChange stays
            // true, so the highlight keeps pulsing and the cursor can still move.
            if (BtnCount == 2)
            {
                if (AlphaChange == true)
                {
					if (Icon4.BtnCount4 == 1)
					{
						Menu1.color = new Color32(255, 255, 255, 140);
						Menu2.color = new Color32(255, 0, 0, AlphaValue);
						Menu3.color = new Color32(255, 0, 0, 140);
						Menu4.color = new Color32(255, 0, 0, 140);
						Menu5.color = new Color32(255, 255, 255, 140);
						Menu6.color = new Color32(255, 255, 255, 140);
						Menu7.color = new Color32(255, 255, 255, 140);
						Menu8.color = new Color32(255, 255, 255, 140);
						Menu9.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 2)
					{
						Menu1_J.color = new Color32(255, 255, 255, 140);
						Menu2_J.color = new Color32(255, 0, 0, AlphaValue);
						Menu3_J.color = new Color32(255, 0, 0, 140);
						Menu4_J.color = new Color32(255, 0, 0, 140);
						Menu5_J.color = new Color32(255, 255, 255, 140);
						Menu6_J.color = new Color32(255, 255, 255, 140);
						Menu7_J.color = new Color32(255, 255, 255, 140);
						Menu8_J.color = new Color32(255, 255, 255, 140);
						Menu9_J.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 3)
					{
						Menu1_E.color = new Color32(255, 255, 255, 140);
						Menu2_E.color = new Color32(255, 0, 0, AlphaValue);
						Menu3_E.color = new Color32(255, 0, 0, 140);
						Menu4_E.color = new Color32(255, 0, 0, 140);
						Menu5_E.color = new Color32(255, 255, 255, 140);
						Menu6_E.color = new Color32(255, 255, 255, 140);
						Menu7_E.color = new Color32(255, 255, 255, 140);
						Menu8_E.color = new Color32(255, 255, 255, 140);
						Menu9_E.color = new Color32(255, 255, 255, 140);
					}
					// Releasing Z or Return here gives the disable feedback. The same keys give
					// SelectSound on items 1 and 5 to 9.
					if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
					{
						Main_Timer.timer = 0.0f;
						Disableaudio.Play();
						Disableaudio.volume = Icon4.EffectSoundRealVolume;
					}
				}
            }
            if (BtnCount == 3)
            {
                if (AlphaChange == true)
                {
					if (Icon4.BtnCount4 == 1)
					{
						Menu1.color = new Color32(255, 255, 255, 140);
						Menu2.color = new Color32(255, 0, 0, 140);
						Menu3.color = new Color32(255, 0, 0, AlphaValue);
						Menu4.color = new Color32(255, 0, 0, 140);
						Menu5.color = new Color32(255, 255, 255, 140);
						Menu6.color = new Color32(255, 255, 255, 140);
						Menu7.color = new Color32(255, 255, 255, 140);
						Menu8.color = new Color32(255, 255, 255, 140);
						Menu9.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 2)
					{
						Menu1_J.color = new Color32(255, 255, 255, 140);
						Menu2_J.color = new Color32(255, 0, 0, 140);
						Menu3_J.color = new Color32(255, 0, 0, AlphaValue);
						Menu4_J.color = new Color32(255, 0, 0, 140);
						Menu5_J.color = new Color32(255, 255, 255, 140);
						Menu6_J.color = new Color32(255, 255, 255, 140);
						Menu7_J.color = new Color32(255, 255, 255, 140);
						Menu8_J.color = new Color32(255, 255, 255, 140);
						Menu9_J.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 3)
					{
						Menu1_E.color = new Color32(255, 255, 255, 140);
						Menu2_E.color = new Color32(255, 0, 0, 140);
						Menu3_E.color = new Color32(255, 0, 0, AlphaValue);
						Menu4_E.color = new Color32(255, 0, 0, 140);
						Menu5_E.color = new Color32(255, 255, 255, 140);
						Menu6_E.color = new Color32(255, 255, 255, 140);
						Menu7_E.color = new Color32(255, 255, 255, 140);
						Menu8_E.color = new Color32(255, 255, 255, 140);
						Menu9_E.color = new Color32(255, 255, 255, 140);
					}
					if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
					{
						Main_Timer.timer = 0.0f;
						Disableaudio.Play();
						Disableaudio.volume = Icon4.EffectSoundRealVolume;
					}
				}
            }
            if (BtnCount == 4)
            {
                if (AlphaChange == true)
                {
					if (Icon4.BtnCount4 == 1)
					{
						Menu1.color = new Color32(255, 255, 255, 140);
						Menu2.color = new Color32(255, 0, 0, 140);
						Menu3.color = new Color32(255, 0, 0, 140);
						Menu4.color = new Color32(255, 0, 0, AlphaValue);
						Menu5.color = new Color32(255, 255, 255, 140);
						Menu6.color = new Color32(255, 255, 255, 140);
						Menu7.color = new Color32(255, 255, 255, 140);
						Menu8.color = new Color32(255, 255, 255, 140);
						Menu9.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 2)
					{
						Menu1_J.color = new Color32(255, 255, 255, 140);
						Menu2_J.color = new Color32(255, 0, 0, 140);
						Menu3_J.color = new Color32(255, 0, 0, 140);
						Menu4_J.color = new Color32(255, 0, 0, AlphaValue);
						Menu5_J.color = new Color32(255, 255, 255, 140);
						Menu6_J.color = new Color32(255, 255, 255, 140);
						Menu7_J.color = new Color32(255, 255, 255, 140);
						Menu8_J.color = new Color32(255, 255, 255, 140);
						Menu9_J.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 3)
					{
						Menu1_E.color = new Color32(255, 255, 255, 140);
						Menu2_E.color = new Color32(255, 0, 0, 140);
						Menu3_E.color = new Color32(255, 0, 0, 140);
						Menu4_E.color = new Color32(255, 0, 0, AlphaValue);
						Menu5_E.color = new Color32(255, 255, 255, 140);
						Menu6_E.color = new Color32(255, 255, 255, 140);
						Menu7_E.color = new Color32(255, 255, 255, 140);
						Menu8_E.color = new Color32(255, 255, 255, 140);
						Menu9_E.color = new Color32(255, 255, 255, 140);
					}
					if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
					{
						Main_Timer.timer = 0.0f;
						Disableaudio.Play();
						Disableaudio.volume = Icon4.EffectSoundRealVolume;
					}
				}
            }
            // Item 5 follows the item 1 pattern: freeze the colors, clear AlphaChange, then start
            // Waiting5, which loads Another Story.
            if (BtnCount == 5)
            {
                if (AlphaChange == true)
                {
					if (Icon4.BtnCount4 == 1)
					{
						Menu1.color = new Color32(255, 255, 255, 140);
						Menu2.color = new Color32(255, 0, 0, 140);
						Menu3.color = new Color32(255, 0, 0, 140);
						Menu4.color = new Color32(255, 0, 0, 140);
						Menu5.color = new Color32(255, 255, 255, AlphaValue);
						Menu6.color = new Color32(255, 255, 255, 140);
						Menu7.color = new Color32(255, 255, 255, 140);
						Menu8.color = new Color32(255, 255, 255, 140);
						Menu9.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 2)
					{
						Menu1_J.color = new Color32(255, 255, 255, 140);
						Menu2_J.color = new Color32(255, 0, 0, 140);
						Menu3_J.color = new Color32(255, 0, 0, 140);
						Menu4_J.color = new Color32(255, 0, 0, 140);
						Menu5_J.color = new Color32(255, 255, 255, AlphaValue);
						Menu6_J.color = new Color32(255, 255, 255, 140);
						Menu7_J.color = new Color32(255, 255, 255, 140);
						Menu8_J.color = new Color32(255, 255, 255, 140);
						Menu9_J.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 3)
					{
						Menu1_E.color = new Color32(255, 255, 255, 140);
						Menu2_E.color = new Color32(255, 0, 0, 140);
						Menu3_E.color = new Color32(255, 0, 0, 140);
						Menu4_E.color = new Color32(255, 0, 0, 140);
						Menu5_E.color = new Color32(255, 255, 255, AlphaValue);
						Menu6_E.color = new Color32(255, 255, 255, 140);
						Menu7_E.color = new Color32(255, 255, 255, 140);
						Menu8_E.color = new Color32(255, 255, 255, 140);
						Menu9_E.color = new Color32(255, 255, 255, 140);
					}
					//キー入力で消灯させる
					if (Select == true)
					{
						if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
						{
							if (Icon4.BtnCount4 == 1)
							{
								Menu1.color = new Color32(255, 255, 255, 50);
								Menu2.color = new Color32(255, 0, 0, 50);
								Menu3.color = new Color32(255, 0, 0, 50);
								Menu4.color = new Color32(255, 0, 0, 50);
								Menu5.color = new Color32(255, 255, 255, 255);
								Menu6.color = new Color32(255, 255, 255, 50);
								Menu7.color = new Color32(255, 255, 255, 50);
								Menu8.color = new Color32(255, 255, 255, 50);
								Menu9.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 2)
							{
								Menu1_J.color = new Color32(255, 255, 255, 50);
								Menu2_J.color = new Color32(255, 0, 0, 50);
								Menu3_J.color = new Color32(255, 0, 0, 50);
								Menu4_J.color = new Color32(255, 0, 0, 50);
								Menu5_J.color = new Color32(255, 255, 255, 255);
								Menu6_J.color = new Color32(255, 255, 255, 50);
								Menu7_J.color = new Color32(255, 255, 255, 50);
								Menu8_J.color = new Color32(255, 255, 255, 50);
								Menu9_J.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 3)
							{
								Menu1_E.color = new Color32(255, 255, 255, 50);
								Menu2_E.color = new Color32(255, 0, 0, 50);
								Menu3_E.color = new Color32(255, 0, 0, 50);
								Menu4_E.color = new Color32(255, 0, 0, 50);
								Menu5_E.color = new Color32(255, 255, 255, 255);
								Menu6_E.color = new Color32(255, 255, 255, 50);
								Menu7_E.color = new Color32(255, 255, 255, 50);
								Menu8_E.color = new Color32(255, 255, 255, 50);
								Menu9_E.color = new Color32(255, 255, 255, 50);
							}
							AlphaChange = false;
							StartCoroutine("Waiting5");
							Main_Timer.timer = 0.0f;
							Selectaudio.Play();
							Selectaudio.volume = Icon4.EffectSoundRealVolume;
						}
					}
				}
            }
            // Item 6 uses the same confirm steps and starts Waiting6, which loads Config.
            if (BtnCount == 6)
            {
                if (AlphaChange == true)
                {
					if (Icon4.BtnCount4 == 1)
					{
						Menu1.color = new Color32(255, 255, 255, 140);
						Menu2.color = new Color32(255, 0, 0, 140);
						Menu3.color = new Color32(255, 0, 0, 140);
						Menu4.color = new Color32(255, 0, 0, 140);
						Menu5.color = new Color32(255, 255, 255, 140);
						Menu6.color = new Color32(255, 255, 255, AlphaValue);
						Menu7.color = new Color32(255, 255, 255, 140);
						Menu8.color = new Color32(255, 255, 255, 140);
						Menu9.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 2)
					{
						Menu1_J.color = new Color32(255, 255, 255, 140);
						Menu2_J.color = new Color32(255, 0, 0, 140);
						Menu3_J.color = new Color32(255, 0, 0, 140);
						Menu4_J.color = new Color32(255, 0, 0, 140);
						Menu5_J.color = new Color32(255, 255, 255, 140);
						Menu6_J.color = new Color32(255, 255, 255, AlphaValue);
						Menu7_J.color = new Color32(255, 255, 255, 140);
						Menu8_J.color = new Color32(255, 255, 255, 140);
						Menu9_J.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 3)
					{
						Menu1_E.color = new Color32(255, 255, 255, 140);
						Menu2_E.color = new Color32(255, 0, 0, 140);
						Menu3_E.color = new Color32(255, 0, 0, 140);
						Menu4_E.color = new Color32(255, 0, 0, 140);
						Menu5_E.color = new Color32(255, 255, 255, 140);
						Menu6_E.color = new Color32(255, 255, 255, AlphaValue);
						Menu7_E.color = new Color32(255, 255, 255, 140);
						Menu8_E.color = new Color32(255, 255, 255, 140);
						Menu9_E.color = new Color32(255, 255, 255, 140);
					}
					//キー入力で消灯させる
					if (Select == true)
					{
						if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
						{
							if (Icon4.BtnCount4 == 1)
							{
								Menu1.color = new Color32(255, 255, 255, 50);
								Menu2.color = new Color32(255, 0, 0, 50);
								Menu3.color = new Color32(255, 0, 0, 50);
								Menu4.color = new Color32(255, 0, 0, 50);
								Menu5.color = new Color32(255, 255, 255, 50);
								Menu6.color = new Color32(255, 255, 255, 255);
								Menu7.color = new Color32(255, 255, 255, 50);
								Menu8.color = new Color32(255, 255, 255, 50);
								Menu9.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 2)
							{
								Menu1_J.color = new Color32(255, 255, 255, 50);
								Menu2_J.color = new Color32(255, 0, 0, 50);
								Menu3_J.color = new Color32(255, 0, 0, 50);
								Menu4_J.color = new Color32(255, 0, 0, 50);
								Menu5_J.color = new Color32(255, 255, 255, 50);
								Menu6_J.color = new Color32(255, 255, 255, 255);
								Menu7_J.color = new Color32(255, 255, 255, 50);
								Menu8_J.color = new Color32(255, 255, 255, 50);
								Menu9_J.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 3)
							{
								Menu1_E.color = new Color32(255, 255, 255, 50);
								Menu2_E.color = new Color32(255, 0, 0, 50);
								Menu3_E.color = new Color32(255, 0, 0, 50);
								Menu4_E.color = new Color32(255, 0, 0, 50);
								Menu5_E.color = new Color32(255, 255, 255, 50);
								Menu6_E.color = new Color32(255, 255, 255, 255);
								Menu7_E.color = new Color32(255, 255, 255, 50);
								Menu8_E.color = new Color32(255, 255, 255, 50);
								Menu9_E.color = new Color32(255, 255, 255, 50);
							}
							AlphaChange = false;
							StartCoroutine("Waiting6");
							Main_Timer.timer = 0.0f;
							Selectaudio.Play();
							Selectaudio.volume = Icon4.EffectSoundRealVolume;
						}
					}
				}
            }
            // Item 7 uses the same confirm steps and starts Waiting7, which loads Bonus Image.
            if (BtnCount == 7)
            {
                if (AlphaChange == true)
                {
					if (Icon4.BtnCount4 == 1)
					{
						Menu1.color = new Color32(255, 255, 255, 140);
						Menu2.color = new Color32(255, 0, 0, 140);
						Menu3.color = new Color32(255, 0, 0, 140);
						Menu4.color = new Color32(255, 0, 0, 140);
						Menu5.color = new Color32(255, 255, 255, 140);
						Menu6.color = new Color32(255, 255, 255, 140);
						Menu7.color = new Color32(255, 255, 255, AlphaValue);
						Menu8.color = new Color32(255, 255, 255, 140);
						Menu9.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 2)
					{
						Menu1_J.color = new Color32(255, 255, 255, 140);
						Menu2_J.color = new Color32(255, 0, 0, 140);
						Menu3_J.color = new Color32(255, 0, 0, 140);
						Menu4_J.color = new Color32(255, 0, 0, 140);
						Menu5_J.color = new Color32(255, 255, 255, 140);
						Menu6_J.color = new Color32(255, 255, 255, 140);
						Menu7_J.color = new Color32(255, 255, 255, AlphaValue);
						Menu8_J.color = new Color32(255, 255, 255, 140);
						Menu9_J.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 3)
					{
						Menu1_E.color = new Color32(255, 255, 255, 140);
						Menu2_E.color = new Color32(255, 0, 0, 140);
						Menu3_E.color = new Color32(255, 0, 0, 140);
						Menu4_E.color = new Color32(255, 0, 0, 140);
						Menu5_E.color = new Color32(255, 255, 255, 140);
						Menu6_E.color = new Color32(255, 255, 255, 140);
						Menu7_E.color = new Color32(255, 255, 255, AlphaValue);
						Menu8_E.color = new Color32(255, 255, 255, 140);
						Menu9_E.color = new Color32(255, 255, 255, 140);
					}
					//キー入力で消灯させる
					if (Select == true)
					{
						if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
						{
							if (Icon4.BtnCount4 == 1)
							{
								Menu1.color = new Color32(255, 255, 255, 50);
								Menu2.color = new Color32(255, 0, 0, 50);
								Menu3.color = new Color32(255, 0, 0, 50);
								Menu4.color = new Color32(255, 0, 0, 50);
								Menu5.color = new Color32(255, 255, 255, 50);
								Menu6.color = new Color32(255, 255, 255, 50);
								Menu7.color = new Color32(255, 255, 255, 255);
								Menu8.color = new Color32(255, 255, 255, 50);
								Menu9.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 2)
							{
								Menu1_J.color = new Color32(255, 255, 255, 50);
								Menu2_J.color = new Color32(255, 0, 0, 50);
								Menu3_J.color = new Color32(255, 0, 0, 50);
								Menu4_J.color = new Color32(255, 0, 0, 50);
								Menu5_J.color = new Color32(255, 255, 255, 50);
								Menu6_J.color = new Color32(255, 255, 255, 50);
								Menu7_J.color = new Color32(255, 255, 255, 255);
								Menu8_J.color = new Color32(255, 255, 255, 50);
								Menu9_J.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 3)
							{
								Menu1_E.color = new Color32(255, 255, 255, 50);
								Menu2_E.color = new Color32(255, 0, 0, 50);
								Menu3_E.color = new Color32(255, 0, 0, 50);
								Menu4_E.color = new Color32(255, 0, 0, 50);
								Menu5_E.color = new Color32(255, 255, 255, 50);
								Menu6_E.color = new Color32(255, 255, 255, 50);
								Menu7_E.color = new Color32(255, 255, 255, 255);
								Menu8_E.color = new Color32(255, 255, 255, 50);
								Menu9_E.color = new Color32(255, 255, 255, 50);
							}
							AlphaChange = false;
							StartCoroutine("Waiting7");
							Main_Timer.timer = 0.0f;
							Selectaudio.Play();
							Selectaudio.volume = Icon4.EffectSoundRealVolume;
						}
					}
				}
            }
            // Item 8 uses the same confirm steps and starts Waiting8, which loads Creator List.
            if (BtnCount == 8)
            {
                if (AlphaChange == true)
                {
					if (Icon4.BtnCount4 == 1)
					{
						Menu1.color = new Color32(255, 255, 255, 140);
						Menu2.color = new Color32(255, 0, 0, 140);
						Menu3.color = new Color32(255, 0, 0, 140);
						Menu4.color = new Color32(255, 0, 0, 140);
						Menu5.color = new Color32(255, 255, 255, 140);
						Menu6.color = new Color32(255, 255, 255, 140);
						Menu7.color = new Color32(255, 255, 255, 140);
						Menu8.color = new Color32(255, 255, 255, AlphaValue);
						Menu9.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 2)
					{
						Menu1_J.color = new Color32(255, 255, 255, 140);
						Menu2_J.color = new Color32(255, 0, 0, 140);
						Menu3_J.color = new Color32(255, 0, 0, 140);
						Menu4_J.color = new Color32(255, 0, 0, 140);
						Menu5_J.color = new Color32(255, 255, 255, 140);
						Menu6_J.color = new Color32(255, 255, 255, 140);
						Menu7_J.color = new Color32(255, 255, 255, 140);
						Menu8_J.color = new Color32(255, 255, 255, AlphaValue);
						Menu9_J.color = new Color32(255, 255, 255, 140);
					}
					if (Icon4.BtnCount4 == 3)
					{
						Menu1_E.color = new Color32(255, 255, 255, 140);
						Menu2_E.color = new Color32(255, 0, 0, 140);
						Menu3_E.color = new Color32(255, 0, 0, 140);
						Menu4_E.color = new Color32(255, 0, 0, 140);
						Menu5_E.color = new Color32(255, 255, 255, 140);
						Menu6_E.color = new Color32(255, 255, 255, 140);
						Menu7_E.color = new Color32(255, 255, 255, 140);
						Menu8_E.color = new Color32(255, 255, 255, AlphaValue);
						Menu9_E.color = new Color32(255, 255, 255, 140);
					}
					//キー入力で消灯させる
					if (Select == true)
					{
						if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
						{
							if (Icon4.BtnCount4 == 1)
							{
								Menu1.color = new Color32(255, 255, 255, 50);
								Menu2.color = new Color32(255, 0, 0, 50);
								Menu3.color = new Color32(255, 0, 0, 50);
								Menu4.color = new Color32(255, 0, 0, 50);
								Menu5.color = new Color32(255, 255, 255, 50);
								Menu6.color = new Color32(255, 255, 255, 50);
								Menu7.color = new Color32(255, 255, 255, 50);
								Menu8.color = new Color32(255, 255, 255, 255);
								Menu9.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 2)
							{
								Menu1_J.color = new Color32(255, 255, 255, 50);
								Menu2_J.color = new Color32(255, 0, 0, 50);
								Menu3_J.color = new Color32(255, 0, 0, 50);
								Menu4_J.color = new Color32(255, 0, 0, 50);
								Menu5_J.color = new Color32(255, 255, 255, 50);
								Menu6_J.color = new Color32(255, 255, 255, 50);
								Menu7_J.color = new Color32(255, 255, 255, 50);
								Menu8_J.color = new Color32(255, 255, 255, 255);
								Menu9_J.color = new Color32(255, 255, 255, 50);
							}
							if (Icon4.BtnCount4 == 3)
							{
								Menu1_E.color = new Color32(255, 255, 255, 50);
								Menu2_E.color = new Color32(255, 0, 0, 50);
								Menu3_E.color = new Color32(255, 0, 0, 50);
								Menu4_E.color = new Color32(255, 0, 0, 50);
								Menu5_E.color = new Color32(255, 255, 255, 50);
								Menu6_E.color = new Color32(255, 255, 255, 50);
								Menu7_E.color = new Color32(255, 255, 255, 50);
								Menu8_E.color = new Color32(255, 255, 255, 255);
								Menu9_E.color = new Color32(255, 255, 255, 50);
							}
							AlphaChange = false;
							StartCoroutine("Waiting8");
							Main_Timer.timer = 0.0f;
							Selectaudio.Play();
							Selectaudio.volume = Icon4.EffectSoundRealVolume;
						}
					}
				}
            }
            // Item 9 has no color-freeze step and no coroutine. A confirm plays SelectSound and
            // calls Application.Quit, which ends a built player and is ignored inside the Unity
            // Editor. In the Editor, AlphaChange and Select therefore stay true, and the menu
            // keeps responding.
            if (BtnCount == 9)
            {
                if (AlphaChange == true)
                {
					if (Icon4.BtnCount4 == 1)
					{
						Menu1.color = new Color32(255, 255, 255, 140);
						Menu2.color = new Color32(255, 0, 0, 140);
						Menu3.color = new Color32(255, 0, 0, 140);
						Menu4.color = new Color32(255, 0, 0, 140);
						Menu5.color = new Color32(255, 255, 255, 140);
						Menu6.color = new Color32(255, 255, 255, 140);
						Menu7.color = new Color32(255, 255, 255, 140);
						Menu8.color = new Color32(255, 255, 255, 140);
						Menu9.color = new Color32(255, 255, 255, AlphaValue);
					}
					if (Icon4.BtnCount4 == 2)
					{
						Menu1_J.color = new Color32(255, 255, 255, 140);
						Menu2_J.color = new Color32(255, 0, 0, 140);
						Menu3_J.color = new Color32(255, 0, 0, 140);
						Menu4_J.color = new Color32(255, 0, 0, 140);
						Menu5_J.color = new Color32(255, 255, 255, 140);
						Menu6_J.color = new Color32(255, 255, 255, 140);
						Menu7_J.color = new Color32(255, 255, 255, 140);
						Menu8_J.color = new Color32(255, 255, 255, 140);
						Menu9_J.color = new Color32(255, 255, 255, AlphaValue);
					}
					if (Icon4.BtnCount4 == 3)
					{
						Menu1_E.color = new Color32(255, 255, 255, 140);
						Menu2_E.color = new Color32(255, 0, 0, 140);
						Menu3_E.color = new Color32(255, 0, 0, 140);
						Menu4_E.color = new Color32(255, 0, 0, 140);
						Menu5_E.color = new Color32(255, 255, 255, 140);
						Menu6_E.color = new Color32(255, 255, 255, 140);
						Menu7_E.color = new Color32(255, 255, 255, 140);
						Menu8_E.color = new Color32(255, 255, 255, 140);
						Menu9_E.color = new Color32(255, 255, 255, AlphaValue);
					}
					//キー入力で消灯させる
					if (Select == true)
					{
						if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
						{
							Selectaudio.Play();
							Selectaudio.volume = Icon4.EffectSoundRealVolume;
							Application.Quit();
						}
					}
				}
            }
        }
    }
    /// <summary>
    /// This is the idle path, started by Update once Main_Timer.timer reaches 30 while Select is
    /// true. It takes three seconds in all: input and the loading switch go off at once,
    /// CharaAppearOnly goes false after one second, and Waiting Movie starts loading two seconds
    /// after that.
    /// </summary>
    public IEnumerator Waiting0()
    {
        // This is set before the first yield, so it takes effect in the same frame that
        // StartCoroutine is called. Update's Select checks then block the arrow keys, the idle
        // check and the confirms on items 1 and 5 to 9.
        Select = false;
        // This turns off the SceneLoadingEffect switch that Start turned on.
        SceneLoadingEffect.LoadingOnOff = false;
        // WaitForSeconds counts scaled time. These delays therefore depend on the Time.timeScale
        // of 1 set at the end of Start; at a timeScale of 0 they would never finish.
        yield return new WaitForSeconds(1.0f); ;
        // Only Waiting0 waits before clearing CharaAppearOnly. Every other Waiting coroutine
        // clears it together with Select.
        MainScreenUiOnOff.CharaAppearOnly = false;
        yield return new WaitForSeconds(2.0f); ;
        // LoadSceneAsync with no mode argument loads in single mode, replacing the current scene
        // once loading finishes. The returned AsyncOperation is not kept, so nothing here waits on
        // it or tracks its progress.
        SceneManager.LoadSceneAsync("Waiting Movie");
    }
    /// <summary>
    /// Waiting1 to Waiting8 share one sequence: clear Select, turn off the loading switch and
    /// CharaAppearOnly together, wait one second, then load one scene. Only the scene name differs
    /// between them. Total delay before the load starts is one second, against three for Waiting0.
    /// </summary>
    public IEnumerator Waiting1()
    {
        Select = false;
        SceneLoadingEffect.LoadingOnOff = false;
        MainScreenUiOnOff.CharaAppearOnly = false;
        yield return new WaitForSeconds(1.0f); ;
        SceneManager.LoadSceneAsync("Game Select");
    }
    /// <summary>
    /// Waiting2, Waiting3 and Waiting4 follow the Waiting1 steps, with Ending Replay, Achievement
    /// and MusicRoom as their targets.
    /// </summary>
    public IEnumerator Waiting2()
    {
        Select = false;
        SceneLoadingEffect.LoadingOnOff = false;
        MainScreenUiOnOff.CharaAppearOnly = false;
        yield return new WaitForSeconds(1.0f); ;
        SceneManager.LoadSceneAsync("Ending Replay");
    }
    public IEnumerator Waiting3()
    {
        Select = false;
        SceneLoadingEffect.LoadingOnOff = false;
        MainScreenUiOnOff.CharaAppearOnly = false;
        yield return new WaitForSeconds(1.0f); ;
        SceneManager.LoadSceneAsync("Achievement");
    }
    public IEnumerator Waiting4()
    {
        Select = false;
        SceneLoadingEffect.LoadingOnOff = false;
        MainScreenUiOnOff.CharaAppearOnly = false;
        yield return new WaitForSeconds(1.0f); ;
        SceneManager.LoadSceneAsync("MusicRoom");
    }
    /// <summary>
    /// Started when item 5 is confirmed. Waiting6, Waiting7 and Waiting8 below match items 6, 7 and
    /// 8 the same way.
    /// </summary>
    public IEnumerator Waiting5()
    {
        Select = false;
        SceneLoadingEffect.LoadingOnOff = false;
        MainScreenUiOnOff.CharaAppearOnly = false;
        yield return new WaitForSeconds(1.0f); ;
        SceneManager.LoadSceneAsync("Another Story");
    }
    public IEnumerator Waiting6()
    {
        Select = false;
        SceneLoadingEffect.LoadingOnOff = false;
        MainScreenUiOnOff.CharaAppearOnly = false;
        yield return new WaitForSeconds(1.0f); ;
        SceneManager.LoadSceneAsync("Config");
    }
    public IEnumerator Waiting7()
    {
        Select = false;
        SceneLoadingEffect.LoadingOnOff = false;
        MainScreenUiOnOff.CharaAppearOnly = false;
        yield return new WaitForSeconds(1.0f); ;
        SceneManager.LoadSceneAsync("Bonus Image");
    }
    public IEnumerator Waiting8()
    {
        Select = false;
        SceneLoadingEffect.LoadingOnOff = false;
        MainScreenUiOnOff.CharaAppearOnly = false;
        yield return new WaitForSeconds(1.0f); ;
        SceneManager.LoadSceneAsync("Creator List");
    }

    //サウンドリソース関連
    AudioSource Moveaudio;
    /// <summary>
    /// Moveaudio, created in Start, plays this clip each time an arrow key is released while Select
    /// is true.
    /// </summary>
    public AudioClip MoveSound;

    AudioSource Selectaudio;
    /// <summary>
    /// Played through Selectaudio when item 1, 5, 6, 7, 8 or 9 is confirmed.
    /// </summary>
    public AudioClip SelectSound;

    AudioSource Disableaudio;
    /// <summary>
    /// Played through Disableaudio when item 2, 3 or 4 is confirmed.
    /// </summary>
    public AudioClip DisableSound;

    //ボタン判別(アンサートークの様な複雑な物では無い想定)
    public int BtnCount = 1;

    //ボタン選択可能（ロード時の選択阻止)
    public bool Select = true;

    //透明度設定
    public byte AlphaValue = 255;

    //演算
    public bool Switch = true;
    /// <summary>
    /// True while the selected item pulses. It is cleared when item 1 or an item from 5 to 8 is
    /// confirmed; after that, Update writes no menu colors, and nothing in this class sets it back.
    /// It works with Switch, the direction flag of the pulse, and with AlphaValue, the byte that
    /// swings between 150 and 245.
    /// </summary>
    public bool AlphaChange = true;


    //アクティブ化されていないと呼び出せないので
    public Image Menu1;
    /// <summary>
    /// Image n in each set is menu item n of the BtnCount cursor. Images 2 to 4 are the ones Update
    /// tints red; the rest are tinted white.
    /// </summary>
    public Image Menu2;
    public Image Menu3;
    public Image Menu4;
    public Image Menu5;
    public Image Menu6;
    public Image Menu7;
    public Image Menu8;
    public Image Menu9;

    /// <summary>
    /// The _J set is shown only when Icon4.BtnCount4 is 2. It uses the same index-to-item mapping
    /// and the same red and white tints as Menu1 to Menu9.
    /// </summary>
    public Image Menu1_J;
    public Image Menu2_J;
    public Image Menu3_J;
    public Image Menu4_J;
    public Image Menu5_J;
    public Image Menu6_J;
    public Image Menu7_J;
    public Image Menu8_J;
    public Image Menu9_J;

    /// <summary>
    /// The _E set is shown only when Icon4.BtnCount4 is 3. It is indexed and tinted like the other
    /// two sets.
    /// </summary>
    public Image Menu1_E;
    public Image Menu2_E;
    public Image Menu3_E;
    public Image Menu4_E;
    public Image Menu5_E;
    public Image Menu6_E;
    public Image Menu7_E;
    public Image Menu8_E;
    public Image Menu9_E;

    //パーティクルエフェクト1(昼)
    public GameObject ParticleEffectPoint1Left_D;
    /// <summary>
    /// Day object n is shown for BtnCount n while DaylightOrNightSky.NightOn is false. These fields
    /// are declared as GameObject, so the .gameObject calls in Start and Update return the same
    /// object.
    /// </summary>
    public GameObject ParticleEffectPoint2Left_D;
    public GameObject ParticleEffectPoint3Left_D;
    public GameObject ParticleEffectPoint4Left_D;
    public GameObject ParticleEffectPoint5Left_D;
    public GameObject ParticleEffectPoint6Left_D;
    public GameObject ParticleEffectPoint7Left_D;
    public GameObject ParticleEffectPoint8Left_D;
    public GameObject ParticleEffectPoint9Left_D;
    //パーティクルエフェクト1(夜)
    public GameObject ParticleEffectPoint1Left_N;
    /// <summary>
    /// Night object n is the counterpart shown for BtnCount n while NightOn is true. It is hidden
    /// every frame while NightOn is false.
    /// </summary>
    public GameObject ParticleEffectPoint2Left_N;
    public GameObject ParticleEffectPoint3Left_N;
    public GameObject ParticleEffectPoint4Left_N;
    public GameObject ParticleEffectPoint5Left_N;
    public GameObject ParticleEffectPoint6Left_N;
    public GameObject ParticleEffectPoint7Left_N;
    public GameObject ParticleEffectPoint8Left_N;
    public GameObject ParticleEffectPoint9Left_N;
}
