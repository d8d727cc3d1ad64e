/*
 * Drives the hit and continue flow of a story stage, with a player whose life is a count or a
 * gauge, an enemy bullet tagged EnemyTan and, where needed, a continue menu. The asserts read the
 * statics the game keeps for life, bombs, score, continues and time scale. Each test sets its
 * starting Life before calling Stage, since Stage leaves Life alone. It then runs frames and taps
 * keys through Scene and reads the outcome from those statics, the scene's objects and World.
 */
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

public class HitAndContinueTests
{
    // A story stage on Normal, life as a count (or a gauge), with nothing in the run's state left over.
    static Scene Stage(bool countType, int language)
    {
        // Fresh.Statics only puts statics back to their values at load, so every flag this run
        // depends on is set explicitly here: mode, difficulty, life type, language, pause,
        // dialogue lines, continue row, bombs and score.
        Icon3.Convert11 = false; Icon3.Convert12 = true;
        Icon3.Convert21 = true; Icon3.Convert22 = false; Icon3.Convert23 = true;
        // Only one of Convert41 and Convert42 is set: countType true sets Convert42 for a life
        // count, and false sets Convert41 for the gauge.
        Icon3.Convert41 = !countType; Icon3.Convert42 = countType;
        Icon4.BtnCount4 = language;
        Player_Life_State.Switch = false; Player_Life_State.ContinueSwitch = false;
        Player_Life_State.FieldYResetOnOff = true;
        Player_Move.isLive = true; Pause.Switch = false; Pause.pauseOn = false;
        BossAppearImpendingNotice.PlayerControlOnOff = true;
        TextBoxMgr1_2.currentLine = 0; TextBoxManager2_2.currentLine = 0; TextBoxManager3_2.currentLine = 0;
        ContinueSelect.BtnCount = 1;
        FinalCount.AllContinuedCount2 = 0;
        Player_Bomb_State.Bomb = 0;
        // A nonzero score lets the continue tests see Yes reset it to 0 and a later fire key leave
        // it alone.
        Player_Score_State_Normal.Score2 = 12345;

        Scene scene = Fresh.Scene();
        scene.Add("Player:Player_Life_State,Player_Move,SpriteRenderer,Collider2D(20)");
        scene.Set("Player.tag=Player");
        scene.Set("Player.position=800,300");
        // Tan starts 100 units from the player at Speed 600, and the tests expect it to reach the
        // player within 10 frames.
        scene.Add("Tan:Enemy_Move,Collider2D(100x16)");
        scene.Set("Tan.tag=EnemyTan");
        scene.Set("Tan.position=800,400");
        scene.Set("Tan.Enemy_Move.Speed=600");
        return scene;
    }

    [Fact]
    public void ABulletCostsALifeAndTheLastOneOpensTheContinueMenuWhereYesRestoresTheRun()
    {
        Player_Life_State.Life = 1;
        Scene scene = Stage(countType: true, language: 2);
        scene.Add("ContinueMenu_J:ContinueSelect");
        scene.Start();

        // The first hit takes Life from 1 to 0 and turns movement and fire off; 60 frames later
        // they are back on with isHitTime false, so the player can't be hit yet.
        Scene.Frames(10);
        Assert.Equal(0, Player_Life_State.Life);
        Assert.False(Player_Move.isLive);
        Assert.False(Player_Fire.isLive);
        Scene.Frames(60);
        Assert.True(Player_Move.isLive);
        Assert.True(Player_Fire.isLive);
        Assert.False(Player_Life_State.isHitTime);

        // After 420 more frames isHitTime is true again; a bullet placed 100 above lands within 70
        // frames, taking Life to -1, which freezes time and opens the menu.
        Scene.Frames(420);
        Assert.True(Player_Life_State.isHitTime);
        scene.Find("Tan").transform.position = scene.Find("Player").transform.position + new Vector3(0, 100, 0);
        Scene.Frames(70);
        Assert.Equal(-1, Player_Life_State.Life);
        Assert.True(Player_Life_State.Switch);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(scene.Find("ContinueMenu_J").activeSelf);

        // Z on the menu's starting row restores 5 lives and 3 bombs, clears the score and counts
        // one continue.
        Scene.Tap(KeyCode.Z);
        Scene.Frames(60);
        Assert.Equal(5, Player_Life_State.Life);
        Assert.Equal(3, Player_Bomb_State.Bomb);
        Assert.Equal(0f, Player_Score_State_Normal.Score2);
        Assert.Equal(1, FinalCount.AllContinuedCount2);
        Assert.False(Player_Life_State.Switch);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(scene.Find("ContinueMenu_J").activeSelf);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void CollidersTouchingBeforeTheFreezeOpenTheContinueOnce()
    {
        // Life 0 with Tan parked on the player at speed 0 ends the run within 3 frames; the junk
        // collider then touches the player twice while time is frozen, and only one
        // ContinueTanDelete clone may be in the scene afterwards.
        Player_Life_State.Life = 0;
        Scene scene = Stage(countType: true, language: 1);
        scene.Set("Tan.position=800,300");
        scene.Set("Tan.Enemy_Move.Speed=0");
        scene.Add("Junk:Collider2D(10)");
        scene.Set("Junk.position=100,1100");
        scene.Start();
        Scene.Frames(3);
        Assert.Equal(-1, Player_Life_State.Life);
        Transform junk = scene.Find("Junk").transform;
        junk.position = scene.Find("Player").transform.position;
        Scene.Frames(3);
        junk.position = new Vector3(100, 1100, 0);
        Scene.Frames(3);
        junk.position = scene.Find("Player").transform.position;
        Scene.Frames(60);
        Assert.Equal(1, World.Objects.Count(o => o.InScene && o.name == "ContinueTanDelete(Clone)"));
    }

    [Fact]
    public void InEnglishYesClosesTheMenuSoALaterZContinuesNoMore()
    {
        Player_Life_State.Life = 0;
        Scene scene = Stage(countType: true, language: 3);
        scene.Add("ContinueMenu_E:ContinueSelect");
        scene.Start();

        Scene.Frames(70);
        Assert.True(scene.Find("ContinueMenu_E").activeSelf);
        Scene.Tap(KeyCode.Z);
        Scene.Frames(60);
        Assert.False(scene.Find("ContinueMenu_E").activeSelf);
        Player_Score_State_Normal.Score2 = 500;
        // Once the menu has closed, Z must act only as fire: the continue count stays 1 and the
        // score of 500 is kept.
        Scene.Tap(KeyCode.Z);                                                   // the fire key in play
        Scene.Frames(60);
        Assert.Equal(1, FinalCount.AllContinuedCount2);
        Assert.Equal(500f, Player_Score_State_Normal.Score2);
    }

    [Fact]
    public void AsAGaugeABulletCostsEnemyDamageTan1OfTheHP()
    {
        Player_Life_State.Life = 5;
        // With the gauge life type and an Enemy_Damage object in the scene, the hit leaves
        // PlayerLifeValue at 85 while the Life count and Switch stay untouched.
        Scene scene = Stage(countType: false, language: 1);
        scene.Add("Damage:Enemy_Damage");
        scene.Start();

        Scene.Frames(10);
        Assert.Equal(85, Player_Life_State.PlayerLifeValue);
        Assert.Equal(5, Player_Life_State.Life);
        Assert.False(Player_Life_State.Switch);
    }

    [Fact]
    public void NoKeepsTheSavedHighScoreAndGoesToTheResult()
    {
        Player_Life_State.Life = 0;
        Player_HighScore_State_Normal.Score3 = 0;
        Scene scene = Stage(countType: true, language: 3);
        // Written after Stage has made the scene, so it goes into that scene's prefs file; No is
        // expected to load it into Score3, which starts at 0.
        PlayerPrefs.SetFloat("NormalHighScore", 7000000);
        scene.Add("ContinueMenu_E:ContinueSelect");
        scene.Start();

        Scene.Frames(70);
        // Down moves the cursor to the second row, No.
        Scene.Tap(KeyCode.DownArrow);
        Scene.Tap(KeyCode.Z);
        Scene.Frames(60);

        Assert.Equal(new[] { "Game Result" }, World.ScenesRequested);
        Assert.Equal(7000000f, Player_HighScore_State_Normal.Score3);
    }
}
