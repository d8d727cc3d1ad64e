/*
 * Tests the in-stage pause. Escape opens PauseSelect, freezes Time.timeScale and switches off the
 * player's move, fire and sub-weapon flags. The menu's rows resume, retry or return to Main. Stage
 * sets every static the pause and the player read, since Fresh.Statics only restores load-time
 * values.
 */
using Host;
using UnityEngine;
using Xunit;

public class PauseTests
{
    // A story stage in Korean with the player, the pause and its menu.
    static Scene Stage()
    {
        Icon3.Convert11 = false; Icon3.Convert12 = true;
        Icon3.Convert21 = true; Icon3.Convert22 = false; Icon3.Convert23 = true;
        Icon3.Convert41 = false; Icon3.Convert42 = true;
        Icon4.BtnCount4 = 1;
        Pause.Switch = false; Pause.pauseOn = false;
        // Rows count from 1: Z alone resumes, Down then Z retries, and two Downs then Z go to
        // Main.
        PauseSelect.BtnCount = 1;
        Player_Life_State.Switch = false; Player_Life_State.ContinueSwitch = false;
        Player_Life_State.FieldYResetOnOff = true;
        Player_Move.isLive = true;
        BossAppearImpendingNotice.PlayerControlOnOff = true;
        TextBoxMgr1_2.currentLine = 0; TextBoxManager2_2.currentLine = 0; TextBoxManager3_2.currentLine = 0;

        Scene scene = Fresh.Scene();
        scene.Add("Stage:Pause");
        scene.Add("Player:Player_Life_State,Player_Move,SpriteRenderer,Collider2D(20)");
        scene.Set("Player.tag=Player");
        scene.Add("PauseMenu:PauseSelect");
        return scene;
    }

    [Fact]
    public void EscapeFreezesTheGameEscapeOrResumeGivesItBackAndTitleGoesToMain()
    {
        Scene scene = Stage();
        scene.Start();
        GameObject player = scene.Find("Player");
        GameObject menu = scene.Find("PauseMenu");

        Scene.Tap(KeyCode.Escape);
        Assert.True(Pause.Switch);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(menu.activeSelf);
        Assert.False(Player_Move.isLive);
        Assert.False(Player_Fire.isLive);
        Assert.False(Player_SubWeapon_State.isLive);
        Vector3 at = player.transform.position;
        // Holding Right for 10 frames while paused must leave the position unchanged; after
        // unpausing, the same hold moves the player right.
        Scene.Frames(10, KeyCode.RightArrow);
        Assert.Equal(at, player.transform.position);

        Scene.Tap(KeyCode.Escape);
        Assert.False(Pause.Switch);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(menu.activeSelf);
        Assert.True(Player_SubWeapon_State.isLive);
        Scene.Frames(10, KeyCode.RightArrow);
        Assert.True(player.transform.position.x > at.x);

        Scene.Tap(KeyCode.Escape);
        // Z on the first row resumes just as the second Escape did, putting move and fire back on.
        Scene.Tap(KeyCode.Z);
        Assert.False(Pause.Switch);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(menu.activeSelf);
        Assert.True(Player_Move.isLive);
        Assert.True(Player_Fire.isLive);

        Scene.Tap(KeyCode.Escape);
        Assert.True(Pause.Switch);
        Scene.Tap(KeyCode.DownArrow);
        Scene.Tap(KeyCode.DownArrow);
        // Two Downs reach the third row; the Main request is checked after one frame.
        Scene.Tap(KeyCode.Z);
        Scene.Frames(1);
        Assert.Equal(new[] { "Main" }, World.ScenesRequested);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void RetryResetsTheRunAndGoesToStage1()
    {
        // Every run value is set away from its start, so the asserts show Retry resetting each
        // one: life to 5, bombs to 3, score and FieldToBoss.timer to 0, and stage 8's boss flags.
        Player_Life_State.Life = 1;
        Player_Bomb_State.Bomb = 0;
        Player_Score_State_Normal.Score2 = 12345;
        FieldToBoss.timer = 40;
        BossesBody_Common._8BossClearOnOff = false;                            // as stage 8's fight leaves them
        BossesAttack_Common._8BossMainAttackState = true;
        Scene scene = Stage();
        scene.Start();

        Scene.Tap(KeyCode.Escape);
        Scene.Tap(KeyCode.DownArrow);
        Scene.Tap(KeyCode.Z);
        // Escape, Down and Z choose Retry; two frames later Stage 1 is requested with time running
        // and the pause off.
        Scene.Frames(2);

        Assert.Equal(new[] { "Stage 1" }, World.ScenesRequested);
        Assert.Equal(5, Player_Life_State.Life);
        Assert.Equal(3, Player_Bomb_State.Bomb);
        Assert.Equal(0f, Player_Score_State_Normal.Score2);
        Assert.Equal(0f, FieldToBoss.timer);
        Assert.True(BossesBody_Common._8BossClearOnOff);
        Assert.False(BossesAttack_Common._8BossMainAttackState);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Pause.Switch);
    }
}
