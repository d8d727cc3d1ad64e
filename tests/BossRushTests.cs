/*
 * Covers stage 1 of the boss rush. The loading scene's GoTo1 first requests "Stage 1(BR)". A
 * hand-built stage with Waiting, the boss, the BR firing player, the pools and the score texts
 * then runs frame by frame with Z held, recording when firing is released, when the second phase
 * begins and when the boss dies. The final checks tie the bonus (remaining seconds × 30000 × 1.5)
 * to the carried score and to the record saved under "HighScore2_BR". A second test uses a 1 s
 * limit to show that a timer which runs out adds no bonus.
 */
using Host;
using UnityEngine;
using Xunit;

public class BossRushTests
{
    // The boss rush's game flags as the unlocked menu would leave them: boss rush, Normal.
    static void BossRushNormal()
    {
        // Convert11 true with Convert12 false marks the boss rush instead of story mode. The
        // remaining flags give Normal.
        Icon3.Convert11 = true;
        Icon3.Convert12 = false;
        Icon3.Convert21 = true;
        Icon3.Convert22 = false;
        Icon3.Convert23 = true;
        Pause.Switch = false;
        Player_Life_State.Switch = false;
    }

    [Fact]
    public void BossOneFallsAndItsTimeBonusRaisesTheSavedRecord()
    {
        BossRushNormal();
        Scene loading = Fresh.Scene();
        loading.Add("Loading:GoTo1");
        loading.Start();
        // 125 frames is long enough for GoTo1 to request the first boss rush stage.
        Scene.Frames(125);
        Assert.Equal(new[] { "Stage 1(BR)" }, World.ScenesRequested);

        Player_Life_State.MainWeaponPowerLevel = 8;
        // The record of 5,000,000 starts above the carried 4,500,000, so only the time bonus can
        // push the score past it and trigger a save.
        Player_Score_State_Normal_BR.Score2 = 4500000f;
        Player_HighScore_State_Normal_BR.Score3 = 5000000f;
        BossesBody.isHitTime = true;
        BossesBody.InvisibleTime = 4f;
        BossesAttack.FireState = true;
        BossesAttack.FireTime = 0f;
        // Pool singletons from earlier tests are cleared before this scene adds its own pools.
        PlayerWeaponPool.instance = null;
        MainWeaponHitEffectPool.instance = null;
        EnemyDamagedPool.instance = null;
        Scene stage = Fresh.Scene();
        stage.Add("Stage:Waiting");
        stage.Set("Stage.Waiting.BossAppearStage=1");
        stage.Add("Boss:BossesBody,BossesAttack,Animator,SpriteRenderer,Collider2D(200x400)");
        stage.Add("Boss/boss:SpriteRenderer");
        stage.Set("Boss.position=1300,450");
        stage.Set("Boss.BossesBody.BossAppearStage=1");
        stage.Set("Boss.BossesAttack.BossNumber=1");
        stage.Add("Player:Player_Fire_BR,Collider2D(10)");
        stage.Set("Player.tag=Player");
        stage.Set("Player.position=300,450");
        foreach (string muzzle in new[] { "MissileLocation", "MissileLocation2", "MissileLocation3" })
        {
            stage.Add("Player/" + muzzle);
            stage.Set("Player/" + muzzle + ".rotation=-90");
        }
        stage.Add("Weapons:PlayerWeaponPool,Damage");
        stage.Add("Shot:Player_Fire_Move_Main,SpriteRenderer,Collider2D(8)", prefab: true);
        stage.Set("Shot.tag=Player Missile");
        stage.Set("Shot.Player_Fire_Move_Main.MoveSpeed=1500");
        stage.Set("Shot.Player_Fire_Move_Main.DestroyXPos=1900");
        stage.Set("Weapons.PlayerWeaponPool.MainWeapon=Shot");
        stage.Add("Effects:MainWeaponHitEffectPool,EnemyDamagedPool");
        stage.Add("UI/BonusTime:BossTimer,Text");
        stage.Add("UI/StageScore:BossScoreing,Text");
        stage.Set("UI/StageScore.BossScoreing.StageNumber=1");
        stage.Add("UI/Difficulty:BossDifficultyScore,Text");
        stage.Add("UI/ClearScore:BossClearScore,Text");
        stage.Add("UI/HighScore:Player_HighScore_State_Normal_BR");
        stage.Start();

        int released = 0, secondPhase = 0, cleared = 0;
        bool secondStep = false;
        // The loop runs for at most 2600 frames and stops 125 frames after the clear, which leaves
        // time for the bonus to be added and the record saved.
        for (int f = 1; f <= 2600 && (cleared == 0 || f <= cleared + 125); f++)
        {
            World.Frame(KeyCode.Z);
            // released is the first frame the player's main fire is enabled. Until then the bonus
            // timer must still read its full 60 s.
            if (released == 0 && Player_Fire_BR.MainFireState) released = f;
            if (released == 0) Assert.Equal(60f, BossTimer.timer);
            // This records whether the boss ever reached its second attack step.
            secondStep |= BossesAttack.Number == 2;
            if (secondPhase == 0 && BossesBody._1Phase && !BossesBody._2Phase) secondPhase = f;
            if (cleared == 0 && BossesBody.NowHP <= 0) cleared = f;
        }

        Assert.NotEqual(0, cleared);
        // Firing is released about 11 s in, at frames 659 to 662, once Waiting lets the fight
        // begin.
        Assert.InRange(released, 659, 662);
        Assert.True(secondStep);
        Assert.InRange(secondPhase, released + 1, cleared - 1);
        // The timer counts down from the release at 60 frames per second. For example, a release
        // at frame 660 and a clear at 1260 is 10 s, which leaves 50.
        Assert.Equal(60f - (cleared - released) / 60f, BossTimer.timerResult, 0.05f);
        // For example, 50 s left adds 2,250,000, for a total of 6,750,000.
        float score = 4500000f + BossTimer.timerResult * 30000f * 1.5f;
        Assert.Equal(score, Player_Score_State_Normal_BR.Score2, 1f);
        Assert.Equal(score, PlayerPrefs.GetFloat("HighScore2_BR"), 1f);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void BonusTimeRunOutStopsAtZeroAndAddsNoBonus()
    {
        BossRushNormal();
        // HP 1 keeps the boss alive while the 1 s limit runs out.
        BossesBody.NowHP = 1;
        Scene stage = Fresh.Scene();
        stage.Add("Stage:Waiting");
        stage.Add("UI/BonusTime:BossTimer,Text");
        stage.Set("UI/BonusTime.BossTimer.LimitTime=1");
        stage.Add("UI/StageScore:BossScoreing,Text");
        stage.Set("UI/StageScore.BossScoreing.StageNumber=1");
        stage.Add("UI/Difficulty:BossDifficultyScore,Text");
        stage.Add("UI/ClearScore:BossClearScore,Text");
        stage.Start();
        // 780 frames are 13 s, well past the one-second limit and Waiting's start delay.
        Scene.Frames(60 * 13);
        Assert.Equal(0f, BossTimer.timer);

        // Killing the boss only after the timer reached zero must give a zero result and no clear
        // score.
        BossesBody.NowHP = 0;
        Scene.Frames(2);
        Assert.Equal(0f, BossTimer.timerResult);
        Assert.Equal(0f, BossClearScore.AllAddScore);
    }
}
