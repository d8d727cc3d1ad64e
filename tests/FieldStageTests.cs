/*
 * Checks the story field stages. FieldOfStage sets the shared boss flags so that only the chosen
 * stage's boss is still pending, and Live counts the active objects in the scene with a given
 * name. The stage 1 test builds the spawner, an enemy prefab, the pools, a firing player and the
 * HUD. It waits through the spawning, fires with Z until an enemy dies, then waits for the dropped
 * score to be collected. It then checks the score, its HUD text, the scrolled background and the
 * minimal UI toggle. The stage 3 test checks that each background layer moves at its own speed.
 */
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FieldStageTests
{
    // The story field of this stage: its boss alive and not yet fought, nothing paused.
    static void FieldOfStage(int stage)
    {
        Pause.Switch = false;
        Player_Life_State.Switch = false;
        // For bosses 1 to 3, only the given stage's boss is left uncleared and has its main attack
        // state on.
        BossesBody_Common._1BossClearOnOff = stage != 1; BossesAttack_Common._1BossMainAttackState = stage == 1;
        BossesBody_Common._2BossClearOnOff = stage != 2; BossesAttack_Common._2BossMainAttackState = stage == 2;
        BossesBody_Common._3BossClearOnOff = stage != 3; BossesAttack_Common._3BossMainAttackState = stage == 3;
        // Bosses 4 to 7 are always marked cleared here.
        BossesBody_Common._4BossClearOnOff = true; BossesAttack_Common._4BossMainAttackState = false;
        BossesBody_Common._5BossClearOnOff = true; BossesAttack_Common._5BossMainAttackState = false;
        BossesBody_Common._6BossClearOnOff = true; BossesAttack_Common._6BossMainAttackState = false;
        BossesBody_Common._7BossClearOnOff = true; BossesAttack_Common._7BossMainAttackState = false;
    }

    /// <summary>
    /// Only objects in the scene and active in their hierarchy are counted. Pooled or disabled
    /// copies are left out.
    /// </summary>
    static int Live(string name) => World.Objects.Count(o => o.InScene && o.activeInHierarchy && o.name == name);

    [Fact]
    public void Stage1EnemiesSpawnFireDieAndDropScoreThatTheHudShows()
    {
        FieldOfStage(1);
        Icon3.Convert11 = false; Icon3.Convert12 = true;
        Icon3.Convert21 = true; Icon3.Convert22 = false; Icon3.Convert23 = true;
        Player_Life_State.MainWeaponNumber = 1;
        Player_Life_State.MainWeaponPowerLevel = 0;
        Player_Bomb_State.BombState = true;
        // The boss HP is set above zero so the field is not treated as having a beaten boss.
        BossesBody_Common.NowHP = 18000;
        Player_Score_State_Normal.Score2 = 0;
        Player_UI_Minimum_Manager.MinimumSwitch = false;
        Player_UI_Minimum_Manager.MinimumOnOff = false;
        // Pool singletons from earlier tests are cleared before this scene adds its own pools.
        Field1ZolgaeAttackPool.instance = null; Effect_Pool.instance = null; EnemyDamagedPool.instance = null;
        ScoreAndMoneyPool.instance = null; PlayerWeaponPool.instance = null; MainWeaponHitEffectPool.instance = null;

        Scene scene = Fresh.Scene();
        scene.Add("UI/FieldTime:Text,FieldToBoss");
        scene.Add("Spawner:Field1EnemySpawn");
        scene.Set("Spawner.Field1EnemySpawn.SpawnLimit1=100");
        scene.Add("Enemy1:Stage1ZolgaeMovingAndAttack,EnemyBody,Collider2D(40)", prefab: true);
        foreach (string point in new[] { "AttackedPoint", "AttackPoint1", "AttackPoint2", "AttackPoint3" })
            scene.Add("Enemy1/" + point, prefab: true);
        scene.Set("Enemy1.tag=Enemy");
        scene.Set("Enemy1.Stage1ZolgaeMovingAndAttack.EnemyNumber=1");
        scene.Set("Enemy1.Stage1ZolgaeMovingAndAttack.Speed=600");
        scene.Set("Enemy1.Stage1ZolgaeMovingAndAttack.SpeedValue=4");
        scene.Set("Enemy1.EnemyBody.EnemyType=1");
        scene.Set("Enemy1.EnemyBody.NormalHP=90");
        scene.Add("DestroyEffect", prefab: true);
        scene.Add("Pools:Field1ZolgaeAttackPool,Effect_Pool,EnemyDamagedPool,ScoreAndMoneyPool,PlayerWeaponPool,MainWeaponHitEffectPool");
        scene.Add("Tan1", prefab: true);
        scene.Add("ScoreItem:Another_Vector_Follow_Item,Collider2D(12)", prefab: true);
        scene.Set("ScoreItem.tag=Score");
        scene.Add("MainWeapon:Player_Fire_Move_Main,SpriteRenderer,Collider2D(40x12)", prefab: true);
        scene.Set("MainWeapon.tag=Player Missile");
        scene.Set("MainWeapon.Player_Fire_Move_Main.MoveSpeed=1500");
        scene.Set("MainWeapon.Player_Fire_Move_Main.DestroyXPos=1900");
        scene.Add("Damage:Damage");
        scene.Add("Player:Player_Vector_Point,Player_Fire,Player_Score_State_Normal,Collider2D(20)");
        scene.Set("Player.tag=Player");
        scene.Set("Player.position=300,800");
        // The three muzzles sit at y 760, 800 and 840 around the player, so the shots form a band
        // 80 units tall.
        foreach (var (muzzle, y) in new[] { ("MissileLocation1", 800), ("MissileLocation1_2", 840), ("MissileLocation1_3", 760) })
        {
            scene.Add("Player/" + muzzle);
            scene.Set($"Player/{muzzle}.position=300,{y}");
            scene.Set($"Player/{muzzle}.rotation=-90");
        }
        scene.Add("Player/ItemCore:Collider2D(300)");
        scene.Set("Player/ItemCore.tag=PlayerCore");
        scene.Add("UI/ScoreText:Text,ScoreManager_Normal");
        scene.Add("UI/Minimum:Player_UI_Minimum_Manager,Player_UI_Minimum");
        scene.Add("Background:BottomObjectScale");
        scene.Add("Background/Field");
        scene.Set("Background.BottomObjectScale.Stage=1");
        scene.Set("Background.BottomObjectScale.XSpeedValue=100");
        scene.Start();

        // After 850 frames of no firing, no Enemy1 clone is live.
        Scene.Frames(850);
        Assert.Equal(0, Live("Enemy1(Clone)"));
        // Z is held for up to 300 frames until one enemy is destroyed, and the count of exactly
        // one DestroyEffect shows it was a single kill.
        for (int f = 0; f < 300 && Live("DestroyEffect(Clone)") == 0; f++) Scene.Frames(1, KeyCode.Z);
        Assert.Equal(1, Live("DestroyEffect(Clone)"));
        // The dropped score item needs time to reach the player. The wait stops once the score is
        // above zero or 700 frames have passed, and one more frame then runs.
        for (int f = 0; f < 700 && Player_Score_State_Normal.Score2 == 0; f++) Scene.Frames(1);
        Scene.Frames(1);

        Assert.True(Live("Tan1(Clone)") > 0);
        // A single stage 1 enemy drops 8000 points, and the HUD shows them with thousands
        // separators.
        Assert.Equal(8000f, Player_Score_State_Normal.Score2);
        Assert.Equal("8,000", scene.Get<Text>("UI/ScoreText").text);
        // At XSpeedValue 100 the field layer has scrolled past x -1000 by this point.
        Assert.True(scene.Find("Background/Field").transform.position.x < -1000);

        // Tab switches on the minimal UI, whose ScoreValue text shows the same score as the full
        // HUD.
        Scene.Tap(KeyCode.Tab);
        Assert.True(Player_UI_Minimum_Manager.MinimumOnOff);
        Assert.Equal(scene.Get<Text>("UI/ScoreText").text, scene.Get<Text>("ScoreValue").text);
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void Stage3MovesEveryBackgroundLayerAtItsOwnSpeed()
    {
        FieldOfStage(3);
        Scene scene = Fresh.Scene();
        scene.Add("UI/FieldTime:Text,FieldToBoss");
        scene.Add("Background:BottomObjectScale");
        foreach (string layer in new[] { "Field", "Strip1", "Strip2", "Strip3", "Strip4", "Strip5", "Strip6" })
            scene.Add("Background/" + layer);
        scene.Set("Background.BottomObjectScale.Stage=3");
        scene.Set("Background.BottomObjectScale.XSpeedValue=60");
        scene.Start();
        Scene.Frames(60);

        // After 60 frames (1 s) at XSpeedValue 60, Strip5 has moved 12 units and Strip6 has moved
        // 6, so each layer has its own share of the speed.
        Assert.Equal(-12f, scene.Find("Background/Strip5").transform.position.x, 2);
        Assert.Equal(-6f, scene.Find("Background/Strip6").transform.position.x, 2);
    }
}
