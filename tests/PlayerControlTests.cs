/*
 * Plays the player in a stage scene and checks movement, the boundary, firing, the charge gauge
 * and bombs. The checks read the statics and the copies the pools leave in World.Objects. Stage
 * builds the full player with its pools, shot prefabs and a target, then starts it; the weapon-2
 * test builds a smaller scene of its own. Clones matches the name Unity gives prefab copies and
 * includes inactive ones, which is how pooled shots are counted.
 */
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayerControlTests
{
    // Stage 1 in story mode, Normal, weapon 1, life as count: the player with its classes and pools at
    // (400, 600), a shot prefab flying right, and an Enemy at (1200, 655) in the path of the upper shots.
    static Scene Stage(int bombs, int powerItems = 6)
    {
        Icon3.Convert11 = false; Icon3.Convert12 = true;
        Icon3.Convert21 = true; Icon3.Convert22 = false; Icon3.Convert23 = true;
        Icon3.Convert31 = false; Icon3.Convert32 = true; Icon3.Convert33 = true;
        Icon3.Convert41 = false; Icon3.Convert42 = true;
        Pause.Switch = false;
        Player_Life_State.Switch = false;
        Player_Life_State.FieldYResetOnOff = true;
        // MainWeaponPowerCount is set from powerItems; the default of 6 is what the fire test
        // treats as power level 2.
        Player_Life_State.MainWeaponPowerCount = powerItems;
        Player_Bomb_State.Bomb = bombs;
        Player_Weapon_State.FireReadyEffectOnOff = true;
        Player_Weapon_State.FireCompleteEffectOnOff = true;
        BossAppearImpendingNotice.PlayerControlOnOff = true;
        ScaleControl.WaitinginNotBlink = false;
        BossesBody_Common._1BossClearOnOff = false;
        BossesAttack_Common._1BossMainAttackState = true;
        PlayerWeaponPool.instance = null;
        MainWeaponHitEffectPool.instance = null;
        Shadow_Pool.instance = null;
        Bomb_Pool.instance = null;

        Scene scene = Fresh.Scene();
        scene.Add("StageWord:WordFadeOut");
        scene.Add("FieldClock:FieldToBoss,Text");
        scene.Add("Player:Player_Move,PlayerBoundary,Player_Vector_Point,Player_Life_State,Player_Fire,Player_SubWeapon_State," +
                  "Player_Weapon_State,Player_Bomb_State,SpriteRenderer,Collider2D(10)");
        foreach (string point in new[] { "MissileLocation1", "MissileLocation1_2", "MissileLocation1_3", "SubMissilePoint_St", "SubMissilePoint_St2" })
        {
            scene.Add("Player/" + point);
            scene.Set(point + ".rotation=-90");
        }
        scene.Set("Player.tag=Player");
        scene.Set("Player.position=400,600");
        scene.Set("MissileLocation1_2.position=430,615");
        scene.Set("Player.Player_Weapon_State.StageNotice=0");
        scene.Add("PlayerWeaponPool:PlayerWeaponPool");
        scene.Add("MainWeaponHitEffectPool:MainWeaponHitEffectPool");
        scene.Add("Bomb_Pool:Bomb_Pool");
        scene.Add("Shadow_Pool:Shadow_Pool");
        // With prefab: true these objects are templates; fired copies appear as MainWeapon(Clone)
        // and SubWeapon1(Clone), which Clones counts.
        scene.Add("MainWeapon:Player_Fire_Move_Main,SpriteRenderer,Collider2D(8)", prefab: true);
        scene.Set("MainWeapon.Player_Fire_Move_Main.MoveSpeed=1500");
        scene.Set("MainWeapon.Player_Fire_Move_Main.DestroyXPos=1700");
        scene.Add("SubWeapon1:Player_Fire_Move_Sub,SpriteRenderer,Collider2D(6)", prefab: true);
        scene.Set("SubWeapon1.Player_Fire_Move_Sub.MoveSpeed=600");
        scene.Set("SubWeapon1.Player_Fire_Move_Sub.DestroyXPos=1700");
        scene.Add("Enemy:Collider2D(40)");
        scene.Set("Enemy.tag=Enemy");
        scene.Set("Enemy.position=1200,655");
        scene.Start();
        return scene;
    }

    static GameObject[] Clones(string name) => World.Objects.Where(o => o.name == name + "(Clone)").ToArray();

    [Fact]
    public void ArrowsMoveZFiresCChargesXBombs()
    {
        Scene scene = Stage(bombs: 3);
        // At 60 frames a second, 12 frames at 500 a second move 100, to x 500; 12 more with
        // LeftShift at 200 a second move 40, to 540.
        Scene.Frames(12, KeyCode.RightArrow);                      // 500 a second
        Assert.Equal(500f, Player_Vector_Point.PlayerXvector, 2);
        Assert.Equal(500f, Player_Move.PlayerXvector, 2);
        Scene.Frames(12, KeyCode.RightArrow, KeyCode.LeftShift);   // 200 a second
        Assert.Equal(540f, scene.Find("Player").transform.position.x, 2);
        // 90 frames left at 500 a second would be 750 units, far past the edge, so x stays at the
        // boundary, 96.
        Scene.Frames(90, KeyCode.LeftArrow);                       // stopped at PlayerBoundary's 0.17
        Assert.Equal(96f, scene.Find("Player").transform.position.x, 2);
        Assert.Equal(600f, Player_Vector_Point.PlayerYvector, 2);

        Scene.Frames(16, KeyCode.Z);
        int shots = Clones("MainWeapon").Length;
        Assert.True(shots >= 6, shots + " shots");
        // 16 frames hold two 8-frame cycles of two sub shots each, 4 in all.
        Assert.Equal(4, Clones("SubWeapon1").Length);              // power level 2: slots 1 and 2 of each 8 frames
        // From x near 96, a shot at 1500 a second needs about 64 frames to pass DestroyXPos 1700,
        // so after 80 frames none may still be active.
        Scene.Frames(80);
        Assert.All(Clones("MainWeapon"), s => Assert.False(s.activeSelf));   // past the edge or faded on the Enemy
        Assert.Contains(Clones("Effect_Red"), e => e.activeSelf);   // shown where a shot hit the Enemy
        Assert.Contains(Clones("Effect_RedLight"), e => e.activeSelf);

        // This brings the run to 330 frames (5.5 s), past the 5 s the gauge needs; C then fires
        // the charge attack, which must appear within 61 frames.
        Scene.Frames(120);                                          // the gauge is full after 5 s
        Assert.Equal(100f, scene.Get<Slider>("PowerGaugeValue").value);
        Scene.Tap(KeyCode.C);
        Scene.Frames(61);
        Assert.Single(Clones("ChargeAttack1_BladeCut"));

        // X uses one of the 3 bombs.
        Scene.Tap(KeyCode.X);
        Assert.Equal(2, Player_Bomb_State.Bomb);
        Assert.False(Player_Life_State.isHitTime);                 // invincible while the bomb lasts
        Assert.Single(Clones("BombAttackEffect"));
        Assert.Empty(World.Errors);
    }

    [Fact]
    public void PausedOrNotLiveThePlayerStaysAndXWithNoBombDoesNothing()
    {
        // With no bombs, first pause is set directly and then isLive is cleared; in both cases
        // neither Right nor Z may move the player or fire. X then changes nothing and leaves the
        // player hittable, and one frame of Right shows control is back.
        Scene scene = Stage(bombs: 0);
        Scene.Frames(1);
        Pause.Switch = true;
        Scene.Frames(10, KeyCode.RightArrow, KeyCode.Z);
        Assert.Equal(400f, scene.Find("Player").transform.position.x);
        Assert.Empty(Clones("MainWeapon"));

        Pause.Switch = false;
        Player_Move.isLive = false;
        Scene.Frames(10, KeyCode.RightArrow);
        Assert.Equal(400f, scene.Find("Player").transform.position.x);

        Player_Move.isLive = true;
        Scene.Tap(KeyCode.X);
        Assert.Equal(0, Player_Bomb_State.Bomb);
        Assert.True(Player_Life_State.isHitTime);
        Assert.Empty(Clones("BombAttackEffect"));
        Scene.Frames(1, KeyCode.RightArrow);
        Assert.True(scene.Find("Player").transform.position.x > 400f);
    }

    [Fact]
    public void Weapon2ZTakesAShotFromItsPoolAtEachOfTheThreeMissileLocations()
    {
        // Convert31 picks weapon 2; this scene has only Player_Fire2, its three points, the pool
        // and the shot prefab.
        Icon3.Convert11 = false; Icon3.Convert31 = true; Icon3.Convert32 = false;
        Scene scene = Fresh.Scene();
        scene.Add("StageWord:WordFadeOut");
        scene.Add("Player:Player_Fire2");
        foreach (string point in new[] { "MissileLocation", "MissileLocation2", "MissileLocation3" })
        {
            scene.Add("Player/" + point);
            scene.Set(point + ".rotation=-90");
        }
        scene.Set("Player.position=400,600");
        scene.Set("MissileLocation2.position=400,630");
        scene.Set("MissileLocation3.position=400,570");
        scene.Add("Pool:Player_MainWeapon2_Pool");
        scene.Add("MainWeapon:Player_Fire_Move_Main2,SpriteRenderer", prefab: true);
        scene.Set("MainWeapon.Player_Fire_Move_Main2.MoveSpeed=1200");
        scene.Set("MainWeapon.Player_Fire_Move_Main2.DestroyYPos=1700");
        scene.Start();

        // One frame of Z takes three shots, one at each point, at y 570, 600 and 630.
        Scene.Frames(1, KeyCode.Z);
        GameObject[] shots = Clones("MainWeapon").Where(s => s.activeSelf).ToArray();
        Assert.Equal(new[] { 570f, 600f, 630f }, shots.Select(s => s.transform.position.y).OrderBy(y => y));
        Scene.Frames(10);
        // 10 frames at 1200 a second move 200, from x 400 to 600, so each shot is past 590.
        Assert.All(shots, s => Assert.True(s.transform.position.x > 590f));   // 1200 a second to the right
        Assert.Empty(World.Errors);
    }
}
