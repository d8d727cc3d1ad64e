/*
 * Drives Stage 1's boss segment through the Host scene harness. Stage1 resets the game statics,
 * builds the talks, timer, result texts, boss, player and pools, and then pushes the field timer
 * to its end so the boss segment begins. Each test then advances frames and taps keys, with
 * FireAtTheBoss holding Z until the boss's HP reaches zero. It asserts on the statics the
 * components share (phase flags, HP, timer result, score) and on the scenes requested. Those
 * statics keep their values between tests, so every test sets the ones it relies on before it
 * builds its scene.
 */
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BossFightTests
{
    // Stage 1's boss part as the start program joins it: the talks, READY/START, the boss, its bonus time,
    // the clear panel and the player firing right at it.
    static Scene Stage1(float limitTime = 60f)
    {
        // These are statics, so they still hold whatever an earlier test left and must be set
        // before the scene starts. The Icon3 values are the same combination that ResultScreen
        // uses for a Normal story run.
        Icon3.Convert11 = false; Icon3.Convert12 = true;
        Icon3.Convert21 = true; Icon3.Convert22 = false; Icon3.Convert23 = true;
        Icon4.BtnCount4 = 3;
        Pause.Switch = false; Player_Life_State.Switch = false; Player_Life_State.ItemFinder = null;
        Player_Life_State.MainWeaponPowerCount = 50;
        TutorialNoticeNumber.TutorialNoticeStep = 0; TutorialNoticeNumber.NoticeEndOnOff = true;
        TextBoxMgr1.OnOffDelay = 7f;
        BossesBody_Common.isHitTime = true; BossesBody_Common.InvisibleTime = 4f;
        AfterClearSceneMove.GoToNextScene = true;
        Player_Score_State_Normal.Score2 = 0;

        // Scene paths use "path:Component,Component" to add an object and
        // "path.Component.Field=value" to set a field. Pipe-separated values fill arrays.
        Scene scene = Fresh.Scene();
        scene.Add("UI/Canvas/FieldTime:Text,FieldToBoss");
        scene.Add("UI/Canvas/Talk:TextBoxMgr1");
        // The first talk has twelve entries, so closing it takes thirteen Z taps. The name box
        // ends on "12", the last NFile entry.
        scene.Set("UI/Canvas/Talk.TextBoxMgr1.NFile=1|2|3|4|5|6|7|8|9|10|11|12");
        scene.Set("UI/Canvas/Talk.TextBoxMgr1.DFile=a|b|c|d|e|f|g|h|i|j|k|l");
        scene.Add("UI/Canvas/Talk2:TextBoxMgr1_2");
        scene.Add("UI/Canvas/Talk2/Box2:Image");
        scene.Add("UI/Canvas/Talk2/Name2:Text");
        scene.Set("UI/Canvas/Talk2.TextBoxMgr1_2.textBox=UI/Canvas/Talk2/Box2");
        scene.Set("UI/Canvas/Talk2.TextBoxMgr1_2.theName=UI/Canvas/Talk2/Name2");
        // The second talk has four entries, so five taps bring TextBoxMgr1_2.currentLine to 5.
        scene.Set("UI/Canvas/Talk2.TextBoxMgr1_2.NFile=1|2|3|4");
        scene.Set("UI/Canvas/Talk2.TextBoxMgr1_2.DFile=w|x|y|z");
        scene.Add("UI/Canvas/Ready:ScaleControl");
        scene.Set("UI/Canvas/Ready.ScaleControl.Number=1");
        scene.Add("UI/Canvas/BossTimer:Text,BossTimer_Common");
        // This is the bonus-time limit. The default of 60 s is what the scoring test expects
        // timerResult to stay under.
        scene.Set("UI/Canvas/BossTimer.BossTimer_Common.LimitTime=" + limitTime);
        scene.Add("UI/Result/ClearScore:Text,BossClearScore");
        scene.Add("UI/Result/StageScore:Text,BossScoreing");
        scene.Set("UI/Result/StageScore.BossScoreing.StageNumber=1");
        scene.Add("UI/Result/Difficulty:Text,BossDifficultyScore");
        scene.Add("UI/Result/Remain:Text,BossRemainTime");
        scene.Add("SceneMove:AfterClearSceneMove");
        scene.Add("Boss:BossesAppearMove,BossesAttack_Common,BossesBody_Common,Animator,SpriteRenderer,Collider2D(150)");
        scene.Add("Boss/Wing:WingAttackPoint");
        scene.Add("Boss/Hand:HandAttackPoint");
        scene.Set("Boss.BossesAppearMove.StageNumber=1");
        scene.Set("Boss.BossesBody_Common.BossAppearStage=1");
        scene.Set("Boss.position=1900,600");
        scene.Add("ReturningPoint");
        scene.Set("ReturningPoint.position=1300,600");
        scene.Add("Player:Player_Life_State,Player_Fire,Collider2D(20)");
        scene.Set("Player.tag=Player");
        scene.Set("Player.position=300,450");
        scene.Set("Player.Player_Life_State.StageResultScore=UI/Result");
        foreach (string muzzle in new[] { "MissileLocation1", "MissileLocation1_2", "MissileLocation1_3" })
        {
            scene.Add("Player/" + muzzle);
            scene.Set("Player/" + muzzle + ".rotation=-90");
        }
        scene.Add("Damage:Damage");
        scene.Add("Shot:Player_Fire_Move_Main,SpriteRenderer,Collider2D(10)", prefab: true);
        scene.Set("Shot.tag=Player Missile");
        scene.Set("Shot.Player_Fire_Move_Main.MoveSpeed=1500");
        scene.Set("Shot.Player_Fire_Move_Main.DestroyXPos=1700");
        scene.Add("Pools/Player:PlayerWeaponPool");
        scene.Set("Pools/Player.PlayerWeaponPool.MainWeapon=Shot");
        scene.Add("Pools/Boss1:Boss1AttackPool");
        scene.Add("Pools/Effects:Effect_Pool");
        scene.Add("Pools/Damaged:EnemyDamagedPool");
        scene.Add("Pools/Hits:MainWeaponHitEffectPool");
        scene.Start();
        // One frame lets the components run their start logic. The timer is then set half a second
        // short of FieldEndTime, and 40 frames (about 0.67 s at the 60 frames per second the tests
        // assume) carry the field past its end.
        Scene.Frames(1);
        FieldToBoss.timer = FieldToBoss.FieldEndTime - 0.5f;   // the field itself is tested in FieldStageTests
        Scene.Frames(40);
        return scene;
    }

    // Fire until the boss falls (or the frames run out), let go of Z.
    static void FireAtTheBoss()
    {
        // The 3000-frame cap stops the loop if the boss cannot be hurt. The frame after it has no
        // key held, so Z is released.
        for (int i = 0; i < 3000 && BossesBody_Common.NowHP > 0; i++) Scene.Frames(1, KeyCode.Z);
        Scene.Frames(1);
    }

    [Fact]
    public void APhaseLeftOpenByAnEarlierFightTakesNoDamageFromTheNextBoss()
    {
        BossesBody_Common._3Phase = false;                                      // a stage 3 fight left in its third form
        Stage1();
        // C skips the talk, so the fight starts without the thirteen taps.
        Scene.Tap(KeyCode.C);
        Scene.Frames(420);
        FireAtTheBoss();
        Assert.True(BossesBody_Common._1Phase && BossesBody_Common._2Phase);
        // The boss only counts as fallen here when both of its phase pools are drained to zero.
        // The stale third-phase flag adds nothing to them.
        Assert.Equal(0, BossesBody_Common._1PhaseHP + BossesBody_Common._2PhaseHP);
        Assert.Equal(0, BossesBody_Common._3PhaseHP);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void Boss2sSecondPhaseTurretsGoWhenThatPhaseFalls()
    {
        // No Stage1 scene is built here. Only the flags the turrets read are set, and the boss is
        // put at the moment its second phase hits zero.
        Icon3.Convert11 = false; Icon3.Convert12 = true;
        Pause.Switch = false; Player_Life_State.Switch = false;
        BossesBody_Common.isHitTime = true;
        BossesAttack_Common._2BossMainAttackState = true;
        BossesBody_Common._2Phase = false;
        BossesBody_Common._2PhaseHP = 0;                                        // the last hit, before the body's own Update
        Scene scene = Fresh.Scene();
        // Turrets 2 and 3 each get Blast as their destroy effect. One frame later both are removed
        // and a Blast clone exists.
        foreach (int number in new[] { 2, 3 })
        {
            scene.Add("Turret" + number + ":ScreenRandomPositionTan");
            scene.Set("Turret" + number + ".ScreenRandomPositionTan.Number=" + number);
            scene.Set("Turret" + number + ".ScreenRandomPositionTan.DestroyEffect=Blast");
        }
        scene.Add("Blast", prefab: true);
        scene.Start();
        Scene.Frames(1);
        Assert.Null(scene.Find("Turret2"));
        Assert.Null(scene.Find("Turret3"));
        Assert.NotNull(scene.Find("Blast(Clone)"));
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void Stage1TalkFightAndClearAddTheBonusAndGoToStage2()
    {
        Scene scene = Stage1();
        // Each tap is followed by 8 frames so the text box can advance before the next press.
        for (int line = 0; line < 13; line++) { Scene.Tap(KeyCode.Z); Scene.Frames(8); }
        Assert.Equal(13, TextBoxMgr1.currentLine);
        Assert.Equal("12", scene.Get<Text>("theName").text);

        Scene.Frames(420);                             // READY, START, OnOffDelay to 0
        FireAtTheBoss();
        // FireCount2 above zero on both attack points shows the boss actually attacked during the
        // fight.
        Assert.True(scene.Get<WingAttackPoint>("Boss/Wing").FireCount2 > 0 && scene.Get<HandAttackPoint>("Boss/Hand").FireCount2 > 0);
        Assert.True(BossesBody_Common._1Phase && BossesBody_Common._2Phase);
        Assert.Equal(0, BossesBody_Common.NowHP);
        Assert.NotNull(scene.Find("Destroyed(Clone)"));
        Assert.NotNull(scene.Find("BossImage1_OpenItem(Clone)"));
        // timerResult is the bonus time left when the boss fell. With a 60 s limit it must lie
        // strictly inside the run, here between 1 and 59.
        float left = BossTimer_Common.timerResult;
        Assert.InRange(left, 1f, 59f);

        for (int line = 0; line < 5; line++) { Scene.Tap(KeyCode.Z); Scene.Frames(8); }
        Assert.Equal(5, TextBoxMgr1_2.currentLine);
        Scene.Frames(120);                             // the clear panel, the score 1.5 s later
        // The remaining time is shown with two decimals ("n2"), so 41.237 would read "41.24".
        Assert.Equal(left.ToString("n2"), scene.Get<Text>("UI/Result/Remain").text);
        // The bonus is remaining seconds × 30000 × 1.5 on a score that started at 0. For example,
        // 40 s left gives 1,800,000.
        Assert.Equal(left * 30000f * 1.5f, Player_Score_State_Normal.Score2, 0.5f);

        // Because GoToNextScene was set true in Stage1, the clear scene move requests "Stage 2"
        // within these 600 frames.
        Scene.Frames(600);
        Assert.Equal(new[] { "Stage 2" }, World.ScenesRequested);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void CSkipsBothTalksAndTimeRunOutGivesNoBonus()
    {
        // A 2 s limit makes the bonus timer run out before the boss can be beaten.
        Scene scene = Stage1(limitTime: 2f);
        Scene.Tap(KeyCode.C);
        // A single C tap jumps the first talk straight to its end and hides the box.
        Assert.Equal(13, TextBoxMgr1.currentLine);
        Assert.False(scene.Find("textBox").activeSelf);

        Scene.Frames(420);
        BossesBody_Common._1PhaseHP = BossesBody_Common._2PhaseHP = 200;   // a short fight, longer than the 2 s
        // 150 frames are 2.5 s at 60 frames per second, past the 2 s limit.
        Scene.Frames(150);
        FireAtTheBoss();
        // The timer stops at zero rather than going negative.
        Assert.Equal(0f, BossTimer_Common.timer);
        Scene.Tap(KeyCode.C);
        Assert.Equal(5, TextBoxMgr1_2.currentLine);
        Scene.Frames(120);
        // With no time left, the clear adds nothing to the score.
        Assert.Equal(0f, Player_Score_State_Normal.Score2);
        Assert.Empty(World.Errors);
    }
}
