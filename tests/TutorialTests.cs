/*
 * Three tests drive the tutorial stage through a simulated frame loop and check the statics it
 * leaves behind. Each test resets the shared statics itself, because they persist between tests,
 * then builds a scene from path strings, starts it, and feeds key taps and frames. It then asserts
 * on component flags and on the scene names the stage asks to load. FromTheTitle must run before
 * Stage0 is built and started, so the scene begins from the title's values.
 */
using System;
using Host;
using UnityEngine;
using Xunit;

public class TutorialTests
{
    // Frames run with these keys held until done() holds; false if it never does within max frames.
    static bool Until(Func<bool> done, int max, params KeyCode[] held)
    {
        // done is checked before every frame, so the loop stops the moment it holds. For example,
        // if it first holds after 3 frames, only 3 frames run; with max 0 the method just checks
        // once.
        for (int i = 0; i < max && !done(); i++) World.Frame(held);
        return done();
    }

    // The statics as the title (Icon) and the story-mode menu leave them for "Stage 0".
    static void FromTheTitle()
    {
        // Statics survive from one test to the next, so every value the stage reads at start is
        // set here explicitly.
        Icon3.Convert11 = false;
        Icon4.BtnCount4 = 1;
        Pause.Switch = false;
        Pause_Tutorial.pauseOn = false;
        Player_Life_State.Switch = false;
        Player_Life_State.ItemFinder = null;
        Player_Life_State.MainWeaponNumber = 1;
        Player_Life_State.MainWeaponPowerLevel = 0;
        TutorialNoticeNumber.FirstDelayTime = 2.5f;
        TutorialNoticeNumber.TutorialNoticeStep = 0;
        TutorialNoticeNumber.StepDelay = 2f;
        TutorialNoticeNumber.NoticeEndOnOff = true;
        Tutorial_Dummy._3DummyDestroyOnOff = true;
        Tutorial_Dummy._4DummyDestroyOnOff = true;
        AfterClearSceneMove.GoToNextScene = true;
        BossesBody_Common._1BossClearOnOff = false;
        BossesBody_Common._2BossClearOnOff = true;
        BossesBody_Common._3BossClearOnOff = true;
    }

    // The talk with nine placeholder lines; the tenth is the empty line a text ending in a newline leaves.
    static Scene Stage0()
    {
        Scene scene = Fresh.Scene();
        scene.Add("UI/Canvas/TextBox:Dialogue_Tutorial");
        scene.Add("UI/Canvas/TextBox/Button/nextButton");
        // Both the N and D texts get the same lines, so the count is nine either way.
        scene.Set("TextBox.Dialogue_Tutorial.NtextLines=1|2|3|4|5|6|7|8|9|");
        scene.Set("TextBox.Dialogue_Tutorial.DtextLines=1|2|3|4|5|6|7|8|9|");
        scene.Add("Tutorial:TutorialNoticeNumber");
        return scene;
    }

    [Fact]
    public void TalkThenStepsWithBothDummiesShotThenStageEmptyThenStage1()
    {
        // Reset before building, so Start sees the title's values rather than another test's
        // leftovers.
        FromTheTitle();
        Scene scene = Stage0();
        scene.Add("StageEnd:AfterClearSceneMove,Damage");
        scene.Add("Player:Player_Fire");
        scene.Set("Player.position=300,600");
        scene.Set("Player.Player_Fire.isTutorial=true");
        foreach (string m in new[] { "MissileLocation1", "MissileLocation1_2", "MissileLocation1_3" })
        {
            scene.Add("Player/" + m);
            scene.Set(m + ".rotation=-90");
        }
        scene.Add("Pools:PlayerWeaponPool,MainWeaponHitEffectPool");
        scene.Add("MainWeapon:Player_Fire_Move_Main,SpriteRenderer,Collider2D(10)", prefab: true);
        scene.Set("MainWeapon.tag=Player Missile");
        scene.Set("MainWeapon.Player_Fire_Move_Main.MoveSpeed=1500");
        // DestroyXPos 1700 lies beyond the summon point at x 1200, so shots fired from x 300 reach
        // the dummies before they are removed.
        scene.Set("MainWeapon.Player_Fire_Move_Main.DestroyXPos=1700");
        foreach (string dummy in new[] { "Step3SummonEnemy", "Step4SummonEnemy" })
        {
            scene.Add(dummy + ":Tutorial_Dummy,Collider2D(60)", prefab: true);
            scene.Set(dummy + ".tag=Enemy");
            // Both dummies get 300 HP; only the step 4 one is then given DummyType 2.
            scene.Set(dummy + ".Tutorial_Dummy.DummyHP=300");
        }
        scene.Set("Step4SummonEnemy.Tutorial_Dummy.DummyType=2");
        scene.Add("SummonPoint");
        scene.Set("SummonPoint.position=1200,600");
        scene.Start();

        for (int line = 1; line <= 8; line++) { Scene.Tap(KeyCode.Z); Scene.Frames(10); }
        Assert.False(Player_Fire.isLive || Player_Bomb_State.BombState || Player_Weapon_State.IsFirePossible);
        Scene.Tap(KeyCode.Z);
        Assert.Equal(9, Dialogue_Tutorial.currentLine);
        Assert.True(Player_Fire.isLive && Player_Bomb_State.BombState && Player_Weapon_State.IsFirePossible);

        // FirstDelayTime starts at 2.5 from FromTheTitle and must run out within 200 frames.
        Assert.True(Until(() => TutorialNoticeNumber.FirstDelayTime <= 0, 200));
        Scene.Tap(KeyCode.Z);                                                   // step 0
        Assert.True(Until(() => TutorialNoticeNumber.TutorialNoticeStep == 2, 400));
        Scene.Tap(KeyCode.Z);
        Assert.True(Until(() => TutorialNoticeNumber.TutorialNoticeStep == 3, 200));
        // Without firing, 300 frames leave the step at 3; holding Z then fires until both dummies
        // are down and step 5 is reached.
        Scene.Frames(300);                                                      // the dummy stands until shot
        Assert.Equal(3, TutorialNoticeNumber.TutorialNoticeStep);
        Assert.True(Until(() => TutorialNoticeNumber.TutorialNoticeStep == 5, 600, KeyCode.Z));
        Scene.Tap(KeyCode.LeftShift);
        Assert.True(Until(() => TutorialNoticeNumber.TutorialNoticeStep == 6, 200));
        Scene.Tap(KeyCode.Z);
        Assert.True(Until(() => TutorialNoticeNumber.TutorialNoticeStep == 7, 200));
        Scene.Tap(KeyCode.Z);
        // The last tap should lead, within 1000 frames, to exactly one request, for "Stage Empty",
        // with the step at 8.
        Assert.True(Until(() => World.ScenesRequested.Count > 0, 1000));
        Assert.Equal(8, TutorialNoticeNumber.TutorialNoticeStep);
        Assert.Equal(new[] { "Stage Empty" }, World.ScenesRequested);
        Assert.Empty(World.Errors);

        // The loading scene is run on its own and is expected to ask for "Stage 1" within 600
        // frames.
        Scene stageEmpty = Fresh.Scene();
        stageEmpty.Add("UI/Canvas/LoadingBar:LoadingBarValue");
        stageEmpty.Start();
        Assert.True(Until(() => World.ScenesRequested.Count > 0, 600));
        Assert.Equal(new[] { "Stage 1" }, World.ScenesRequested);
    }

    [Fact]
    public void CSkipsTheTalkThenEscapePausesAndZInThePauseMenuAsksForStage1()
    {
        FromTheTitle();
        Scene scene = Stage0();
        scene.Add("UI/Canvas/Pause:Pause_Tutorial");
        scene.Add("UI/Canvas/PauseMenu/Select:Pause_TutorialSelect");
        scene.Start();

        Scene.Tap(KeyCode.Z);
        Scene.Tap(KeyCode.C);
        Assert.Equal(9, Dialogue_Tutorial.currentLine);
        Assert.True(Player_Fire.isLive && Player_Bomb_State.BombState);

        // Escape toggles the pause: time stops and firing turns off, and a second Escape restores
        // both.
        Scene.Tap(KeyCode.Escape);
        Assert.True(Pause_Tutorial.Switch && Time.timeScale == 0 && !Player_Fire.isLive);
        Scene.Tap(KeyCode.Escape);
        Assert.True(!Pause_Tutorial.Switch && Time.timeScale == 1 && Player_Fire.isLive);
        Scene.Tap(KeyCode.Escape);
        Scene.Tap(KeyCode.Z);
        Assert.Equal(new[] { "Stage 1" }, World.ScenesRequested);
        // Leaving through the pause menu is expected to put timeScale back to 1.
        Assert.Equal(1, Time.timeScale);
        Assert.Empty(World.Errors);

        // Rebuilt without FromTheTitle, this checks that leaving through the menu left nothing
        // that blocks a later pause.
        Scene again = Stage0();                                                 // back in the tutorial later
        again.Add("UI/Canvas/Pause:Pause_Tutorial");
        again.Start();
        Scene.Tap(KeyCode.Escape);
        Assert.True(Pause_Tutorial.Switch && Time.timeScale == 0);
    }

    [Fact]
    public void TutorialOrderAdvancesEachScreenOnZThenRRestartsAndQAsksForMain()
    {
        // Set by hand because this test does not call FromTheTitle.
        TutorialOrder.TutorialPlaying = false;
        Scene scene = Fresh.Scene();
        scene.Add("UI/Canvas/Order:TutorialOrder");
        scene.Start();
        TutorialOrder order = scene.Get<TutorialOrder>("UI/Canvas/Order");

        // The 25 screens are 1 + 3 + 21. Each Z clears StepPauseOnOff at once, and it must come
        // back on within 300 frames.
        for (int screen = 0; screen < 25; screen++)                            // 0, 0_1 to 0_3, 1 to 21
        {
            Scene.Tap(KeyCode.Z);
            Assert.False(order.StepPauseOnOff);
            Assert.True(Until(() => order.StepPauseOnOff, 300));
        }
        Assert.True(TutorialOrder.TutorialPlaying && order.Step22 && order.TutorialCompleteWord.gameObject.activeSelf);

        // R is expected to clear Step0 and TutorialPlaying; Q must then ask only for "Main" within
        // 200 frames.
        Scene.Tap(KeyCode.R);
        Assert.False(order.Step0 || TutorialOrder.TutorialPlaying);
        Scene.Tap(KeyCode.Q);
        Assert.True(Until(() => World.ScenesRequested.Count > 0, 200));
        Assert.Equal(new[] { "Main" }, World.ScenesRequested);
        Assert.Empty(World.Errors);
    }
}
