/*
 * Drives the player's secondary missiles from the main weapon's type and power level, which Update
 * reads every frame from static fields on Player_Life_State. During active play, Update first
 * shows the launch markers for the current type and lights as many as the power level allows,
 * dimming the rest. Type 1 uses the eight St markers, type 2 the eight Wi markers, and type 3 a
 * single Ho sprite in one of three sizes. While Z is held, Update starts FireCycleControl, which
 * steps the shared FireCount, and asks PlayerWeaponPool.instance for a projectile only when that
 * count lands on a slot the power level unlocks. FireCount cycles from 1 to 8, so each unlocked
 * slot fires once per eight held frames.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// MonoBehaviour whose renderer and transform fields are assigned in the Inspector. Inside the
/// gameplay gate they are used every frame, so an unassigned one throws an exception there rather
/// than being skipped.
/// </summary>
public class Player_SubWeapon_State : MonoBehaviour
{
    /// <summary>
    /// Position in the eight-step firing cycle. FireCycleControl adds one each time it starts, and
    /// Update sets it back to 0 once it reaches 8, so the firing checks only ever see values 1 to
    /// 8. Slot n fires only when the power level is at least n. Because the field is public, a
    /// value above 8 set from outside is reset on the next gated frame before it is read.
    /// </summary>
    public int FireCount;

    public float FireCountUpDelay;

    /// <summary>
    /// Sprites for the eight type-1 markers, one per firing slot in order St, St2 through St8.
    /// Update switches them on only while MainWeaponNumber is 1. It sets their alpha to 255 for
    /// unlocked slots and to 100 for locked ones.
    /// </summary>
    public SpriteRenderer SubMissilePoint_St_Point,
    SubMissilePoint_St2_Point,
    SubMissilePoint_St3_Point,
    SubMissilePoint_St4_Point,
    SubMissilePoint_St5_Point,
    SubMissilePoint_St6_Point,
    SubMissilePoint_St7_Point,
    SubMissilePoint_St8_Point;
    /// <summary>
    /// Spawn transforms for the same eight type-1 slots. Firing slot n passes the nth transform's
    /// position and rotation to the pool, so moving or rotating one of these changes where that
    /// slot's missile starts and which way it faces.
    /// </summary>
    public Transform SubMissilePoint_St,
        SubMissilePoint_St2,
        SubMissilePoint_St3,
        SubMissilePoint_St4,
        SubMissilePoint_St5,
        SubMissilePoint_St6,
        SubMissilePoint_St7,
        SubMissilePoint_St8;

    /// <summary>
    /// Sprites for the eight type-2 markers, handled the same way as the type-1 set. They are shown
    /// only while MainWeaponNumber is 2, lit at alpha 255 up to the power level and dimmed to 100
    /// beyond it.
    /// </summary>
    public SpriteRenderer SubMissilePoint_Wi_Point,
        SubMissilePoint_Wi2_Point,
        SubMissilePoint_Wi3_Point,
        SubMissilePoint_Wi4_Point,
        SubMissilePoint_Wi5_Point,
        SubMissilePoint_Wi6_Point,
        SubMissilePoint_Wi7_Point,
        SubMissilePoint_Wi8_Point;
    /// <summary>
    /// Spawn transforms for the eight type-2 slots, matched one to one with the Wi markers and with
    /// FireCount values 1 to 8.
    /// </summary>
    public Transform SubMissilePoint_Wi,
        SubMissilePoint_Wi2,
        SubMissilePoint_Wi3,
        SubMissilePoint_Wi4,
        SubMissilePoint_Wi5,
        SubMissilePoint_Wi6,
        SubMissilePoint_Wi7,
        SubMissilePoint_Wi8;

    /// <summary>
    /// Three alternative sprites for weapon type 3, of which at most one is switched on at a time,
    /// picked by power level: the plain one for levels 0 to 4, Middle for 5 and 6, and Big for 7
    /// and 8.
    /// </summary>
    public SpriteRenderer SubMissilePoint_Ho_Point,
        SubMissilePoint_Ho_Point_Middle,
    SubMissilePoint_Ho_Point_Big;
    /// <summary>
    /// Single spawn point shared by every type-3 slot. All type-3 shots start from the same
    /// position and rotation and differ only in which pool method creates them.
    /// </summary>
    public Transform SubMissilePoint_Ho;

    /// <summary>
    /// Seconds each FireCycleControl run waits before setting FireState back to true. Shots are
    /// paced by FireCount stepping once per held frame, because the count changes when a run
    /// starts, not after this wait.
    /// </summary>
    public float FireDelay;
    /// <summary>
    /// Static, so one value is shared by every instance of this class and can be read from other
    /// classes. Start sets it to true, and firing requires it to be true alongside the held Z key.
    /// </summary>
    public static bool isLive;

    /// <summary>
    /// FireState is false while a FireCycleControl run is waiting and true once a run has finished.
    /// isTutorial is set in the Inspector; when it is true, it rules out the gate branch that
    /// depends on Icon3.Convert11 and BossesBody_Common.NowHP.
    /// </summary>
    public bool FireState,isTutorial;
    /// <summary>
    /// Runs once before this component's first Update.
    /// </summary>
    void Start()
    {
        // Starts true because no FireCycleControl run is pending yet.
        FireState = true;
        // Since isLive is static, every instance's Start writes the same field, and the last one
        // to run sets the value all instances read.
        isLive = true;
    }

    /// <summary>
    /// Runs every frame in a fixed order. It resets the counter if the cycle is complete and
    /// refreshes marker visibility and alpha for the current weapon. Then, if Z is held, it
    /// advances the counter and fires the slot the new count lands on. The firing checks read
    /// FireCount after that frame's increment, not before.
    /// </summary>
    void Update()
    {
        // Gameplay gate: nothing below runs, not even the counter reset or the marker refresh,
        // unless Player_Life_State.Switch and Pause.Switch are both false and one of three cases
        // holds. The first is TutorialNoticeNumber.TutorialNoticeStep not being 0. The second is
        // Icon3.Convert11 false, BossesBody_Common.NowHP above 0 and isTutorial false. The third
        // is Icon3.Convert12 false and BossesBody.NowHP above 0. While the gate is closed, the
        // markers keep whatever state they last had.
        if (Player_Life_State.Switch == false && Pause.Switch == false
            && (TutorialNoticeNumber.TutorialNoticeStep != 0
            || (Icon3.Convert11 == false && BossesBody_Common.NowHP > 0 && isTutorial == false)
            || (Icon3.Convert12 == false && BossesBody.NowHP > 0)))
        {
            // Wraps the cycle before this frame's increment. FireCount reaches 8 on one held frame
            // and fires slot 8, then is reset here on the next frame and raised to 1. Using >=
            // rather than == also catches any larger value. Example: over ten held frames starting
            // from 0, the firing code sees 1, 2, 3, 4, 5, 6, 7, 8, 1, 2.
            if (FireCount >= 8)
            {
                FireCount = 0;
            }
            // Type 1 shows the eight St markers and hides the Wi set and all three Ho sprites, so
            // only one weapon's markers are visible. The nine level checks below are separate ifs
            // on one value, so at most one matches. A level outside 0 to 8 leaves the St alphas as
            // they were.
            if (Player_Life_State.MainWeaponNumber == 1)
            {
                SubMissilePoint_St_Point.gameObject.SetActive(true);
                SubMissilePoint_St2_Point.gameObject.SetActive(true);
                SubMissilePoint_St3_Point.gameObject.SetActive(true);
                SubMissilePoint_St4_Point.gameObject.SetActive(true);
                SubMissilePoint_St5_Point.gameObject.SetActive(true);
                SubMissilePoint_St6_Point.gameObject.SetActive(true);
                SubMissilePoint_St7_Point.gameObject.SetActive(true);
                SubMissilePoint_St8_Point.gameObject.SetActive(true);

                // The other types' markers are hidden on every frame, not only when the weapon
                // changes, so a switch from type 2 or 3 is reflected on the first gated frame
                // after it.
                SubMissilePoint_Wi_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi2_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi3_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi4_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi5_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi6_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi7_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi8_Point.gameObject.SetActive(false);

                // All three Ho sizes are hidden here, because type 3 may have left any one of them
                // on.
                SubMissilePoint_Ho_Point.gameObject.SetActive(false);
                SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(false);
                SubMissilePoint_Ho_Point_Big.gameObject.SetActive(false);

                // Level 0 unlocks no slots, so all eight markers are drawn at alpha 100 out of
                // 255. The firing code below has no level-0 case, so nothing fires.
                if (Player_Life_State.MainWeaponPowerLevel == 0)
                {
                    SubMissilePoint_St_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St2_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St3_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St4_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St8_Point.color = new Color32(255, 255, 255, 100);
                }
                // Level n lights markers 1 to n at full alpha 255 and leaves markers n+1 to 8 at
                // 100. Here n is 1, so only St is lit, matching the single slot that fires at
                // FireCount 1.
                if (Player_Life_State.MainWeaponPowerLevel == 1)
                {
                    SubMissilePoint_St_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St2_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St3_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St4_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 2)
                {
                    SubMissilePoint_St_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St3_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St4_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 3)
                {
                    SubMissilePoint_St_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St4_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St8_Point.color = new Color32(255, 255, 255, 100);
                }
                // At level 4 the pattern gives St to St4 lit and St5 to St8 dimmed. In the firing
                // block, slots 1 to 4 fire and FireCount values 5 to 8 pass without a shot.
                if (Player_Life_State.MainWeaponPowerLevel == 4)
                {
                    SubMissilePoint_St_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 5)
                {
                    SubMissilePoint_St_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St5_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 6)
                {
                    SubMissilePoint_St_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St5_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St6_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_St8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 7)
                {
                    SubMissilePoint_St_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St5_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St6_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St7_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St8_Point.color = new Color32(255, 255, 255, 100);
                }
                // At level 8 every marker is lit and every FireCount value from 1 to 8 fires, so
                // holding the key gives one type-1 missile per frame.
                if (Player_Life_State.MainWeaponPowerLevel == 8)
                {
                    SubMissilePoint_St_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St5_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St6_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St7_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_St8_Point.color = new Color32(255, 255, 255, 255);
                }
            }

            // Type 2 mirrors type 1 using the Wi markers: the St set and the three Ho sprites are
            // hidden and the eight Wi markers shown.
            if (Player_Life_State.MainWeaponNumber == 2)
            {
                SubMissilePoint_St_Point.gameObject.SetActive(false);
                SubMissilePoint_St2_Point.gameObject.SetActive(false);
                SubMissilePoint_St3_Point.gameObject.SetActive(false);
                SubMissilePoint_St4_Point.gameObject.SetActive(false);
                SubMissilePoint_St5_Point.gameObject.SetActive(false);
                SubMissilePoint_St6_Point.gameObject.SetActive(false);
                SubMissilePoint_St7_Point.gameObject.SetActive(false);
                SubMissilePoint_St8_Point.gameObject.SetActive(false);

                SubMissilePoint_Wi_Point.gameObject.SetActive(true);
                SubMissilePoint_Wi2_Point.gameObject.SetActive(true);
                SubMissilePoint_Wi3_Point.gameObject.SetActive(true);
                SubMissilePoint_Wi4_Point.gameObject.SetActive(true);
                SubMissilePoint_Wi5_Point.gameObject.SetActive(true);
                SubMissilePoint_Wi6_Point.gameObject.SetActive(true);
                SubMissilePoint_Wi7_Point.gameObject.SetActive(true);
                SubMissilePoint_Wi8_Point.gameObject.SetActive(true);

                SubMissilePoint_Ho_Point.gameObject.SetActive(false);
                SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(false);
                SubMissilePoint_Ho_Point_Big.gameObject.SetActive(false);

                // Uses the same alpha ladder as type 1: level 0 dims all eight markers, and each
                // level n lights Wi through the nth marker.
                if (Player_Life_State.MainWeaponPowerLevel == 0)
                {
                    SubMissilePoint_Wi_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi2_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi3_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi4_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 1)
                {
                    SubMissilePoint_Wi_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi2_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi3_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi4_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 2)
                {
                    SubMissilePoint_Wi_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi3_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi4_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 3)
                {
                    SubMissilePoint_Wi_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi4_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 4)
                {
                    SubMissilePoint_Wi_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi5_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 5)
                {
                    SubMissilePoint_Wi_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi5_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi6_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 6)
                {
                    SubMissilePoint_Wi_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi5_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi6_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi7_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Wi8_Point.color = new Color32(255, 255, 255, 100);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 7)
                {
                    SubMissilePoint_Wi_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi5_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi6_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi7_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi8_Point.color = new Color32(255, 255, 255, 100);
                }
                // Level 8 lights all eight Wi markers, matching the eight type-2 slots that fire
                // at this level.
                if (Player_Life_State.MainWeaponPowerLevel == 8)
                {
                    SubMissilePoint_Wi_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi2_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi3_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi4_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi5_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi6_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi7_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Wi8_Point.color = new Color32(255, 255, 255, 255);
                }
            }

            // Type 3 hides both eight-marker sets and shows exactly one of the three Ho sprites,
            // chosen by level. The number of shots per cycle is therefore shown by sprite size,
            // not by a count of lit markers.
            if (Player_Life_State.MainWeaponNumber == 3)
            {
                SubMissilePoint_St_Point.gameObject.SetActive(false);
                SubMissilePoint_St2_Point.gameObject.SetActive(false);
                SubMissilePoint_St3_Point.gameObject.SetActive(false);
                SubMissilePoint_St4_Point.gameObject.SetActive(false);
                SubMissilePoint_St5_Point.gameObject.SetActive(false);
                SubMissilePoint_St6_Point.gameObject.SetActive(false);
                SubMissilePoint_St7_Point.gameObject.SetActive(false);
                SubMissilePoint_St8_Point.gameObject.SetActive(false);

                SubMissilePoint_Wi_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi2_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi3_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi4_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi5_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi6_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi7_Point.gameObject.SetActive(false);
                SubMissilePoint_Wi8_Point.gameObject.SetActive(false);

                // Level 0 shows the plain Ho sprite at alpha 100, the same dim value used for
                // locked markers in the other sets. Nothing fires at this level.
                if (Player_Life_State.MainWeaponPowerLevel == 0)
                {
                    SubMissilePoint_Ho_Point.gameObject.SetActive(true);
                    SubMissilePoint_Ho_Point.color = new Color32(255, 255, 255, 100);
                    SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Big.gameObject.SetActive(false);
                }
                // Level 1 sets the plain sprite to full alpha 255.
                if (Player_Life_State.MainWeaponPowerLevel == 1)
                {
                    SubMissilePoint_Ho_Point.gameObject.SetActive(true);
                    SubMissilePoint_Ho_Point.color = new Color32(255, 255, 255, 255);
                    SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Big.gameObject.SetActive(false);
                }
                // Levels 2 to 4 switch the plain sprite on without assigning a color, so it keeps
                // whatever alpha it was last given.
                if (Player_Life_State.MainWeaponPowerLevel == 2)
                {
                    SubMissilePoint_Ho_Point.gameObject.SetActive(true);
                    SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Big.gameObject.SetActive(false);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 3)
                {
                    SubMissilePoint_Ho_Point.gameObject.SetActive(true);
                    SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Big.gameObject.SetActive(false);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 4)
                {
                    SubMissilePoint_Ho_Point.gameObject.SetActive(true);
                    SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Big.gameObject.SetActive(false);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 5)
                {
                    // Levels 5 and 6 show the Middle sprite and hide the plain and Big ones.
                    // Middle's color is not set in this class, so it draws with its renderer's own
                    // color.
                    SubMissilePoint_Ho_Point.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(true);
                    SubMissilePoint_Ho_Point_Big.gameObject.SetActive(false);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 6)
                {
                    SubMissilePoint_Ho_Point.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(true);
                    SubMissilePoint_Ho_Point_Big.gameObject.SetActive(false);
                }
                // Levels 7 and 8 show only the Big sprite.
                if (Player_Life_State.MainWeaponPowerLevel == 7)
                {
                    SubMissilePoint_Ho_Point.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Big.gameObject.SetActive(true);
                }
                if (Player_Life_State.MainWeaponPowerLevel == 8)
                {
                    SubMissilePoint_Ho_Point.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Middle.gameObject.SetActive(false);
                    SubMissilePoint_Ho_Point_Big.gameObject.SetActive(true);
                }
            }


            // Firing needs both the static isLive flag and Z held this frame. GetKey is true on
            // every frame the key is down, so holding it steps the cycle once per frame. On
            // release, FireCount stays where it is, and the next press resumes the cycle from that
            // point.
            if (isLive && Input.GetKey(KeyCode.Z))
            {
                // StartCoroutine runs FireCycleControl synchronously up to its first yield.
                // FireState is therefore already false and FireCount already one higher when the
                // checks below read it. A new run starts on every held frame, so several can be
                // waiting at once.
                StartCoroutine(FireCycleControl());

                // Type 1 firing: slot n uses the nth St transform and fires when FireCount equals
                // n and the level is at least n. Slots 1 to 4 call GetBullet1_2, slots 5 and 6
                // call GetBullet1_22, and slots 7 and 8 call GetBullet1_23. Higher levels add both
                // more shots per cycle and different pool methods.
                if (Player_Life_State.MainWeaponNumber == 1)
                {
                    // Level 1 has a single slot, so only FireCount 1 out of every eight fires, and
                    // the other seven held frames produce nothing.
                    if (Player_Life_State.MainWeaponPowerLevel == 1 && FireCount == 1)
                    {
                        PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St.position, SubMissilePoint_St.rotation);
                    }

                    // Level 2 fires from St at count 1 and from St2 at count 2, leaving counts 3
                    // to 8 idle. Each later level block repeats the lower level's slots and adds
                    // one more.
                    if (Player_Life_State.MainWeaponPowerLevel == 2)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St.position, SubMissilePoint_St.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St2.position, SubMissilePoint_St2.rotation);
                        }
                    }

                    if (Player_Life_State.MainWeaponPowerLevel == 3)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St.position, SubMissilePoint_St.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St2.position, SubMissilePoint_St2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St3.position, SubMissilePoint_St3.rotation);
                        }
                    }
                    if (Player_Life_State.MainWeaponPowerLevel == 4)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St.position, SubMissilePoint_St.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St2.position, SubMissilePoint_St2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St3.position, SubMissilePoint_St3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St4.position, SubMissilePoint_St4.rotation);
                        }
                    }
                    // Level 5 is the first to use slot 5, which requests GetBullet1_22 from St5
                    // instead of GetBullet1_2.
                    if (Player_Life_State.MainWeaponPowerLevel == 5)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St.position, SubMissilePoint_St.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St2.position, SubMissilePoint_St2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St3.position, SubMissilePoint_St3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St4.position, SubMissilePoint_St4.rotation);
                        }
                        if (FireCount == 5)
                        {
                            PlayerWeaponPool.instance.GetBullet1_22(SubMissilePoint_St5.position, SubMissilePoint_St5.rotation);
                        }
                    }
                    if (Player_Life_State.MainWeaponPowerLevel == 6)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St.position, SubMissilePoint_St.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St2.position, SubMissilePoint_St2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St3.position, SubMissilePoint_St3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St4.position, SubMissilePoint_St4.rotation);
                        }
                        if (FireCount == 5)
                        {
                            PlayerWeaponPool.instance.GetBullet1_22(SubMissilePoint_St5.position, SubMissilePoint_St5.rotation);
                        }
                        if (FireCount == 6)
                        {
                            PlayerWeaponPool.instance.GetBullet1_22(SubMissilePoint_St6.position, SubMissilePoint_St6.rotation);
                        }
                    }
                    // Level 7 adds slot 7, fired from St7 through GetBullet1_23, so only FireCount
                    // 8 passes without a shot.
                    if (Player_Life_State.MainWeaponPowerLevel == 7)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St.position, SubMissilePoint_St.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St2.position, SubMissilePoint_St2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St3.position, SubMissilePoint_St3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St4.position, SubMissilePoint_St4.rotation);
                        }
                        if (FireCount == 5)
                        {
                            PlayerWeaponPool.instance.GetBullet1_22(SubMissilePoint_St5.position, SubMissilePoint_St5.rotation);
                        }
                        if (FireCount == 6)
                        {
                            PlayerWeaponPool.instance.GetBullet1_22(SubMissilePoint_St6.position, SubMissilePoint_St6.rotation);
                        }
                        if (FireCount == 7)
                        {
                            PlayerWeaponPool.instance.GetBullet1_23(SubMissilePoint_St7.position, SubMissilePoint_St7.rotation);
                        }
                    }
                    // Level 8 fills every count from 1 to 8, so one missile leaves per held frame,
                    // cycling from St through St8 in order.
                    if (Player_Life_State.MainWeaponPowerLevel == 8)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St.position, SubMissilePoint_St.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St2.position, SubMissilePoint_St2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St3.position, SubMissilePoint_St3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_2(SubMissilePoint_St4.position, SubMissilePoint_St4.rotation);
                        }
                        if (FireCount == 5)
                        {
                            PlayerWeaponPool.instance.GetBullet1_22(SubMissilePoint_St5.position, SubMissilePoint_St5.rotation);
                        }
                        if (FireCount == 6)
                        {
                            PlayerWeaponPool.instance.GetBullet1_22(SubMissilePoint_St6.position, SubMissilePoint_St6.rotation);
                        }
                        if (FireCount == 7)
                        {
                            PlayerWeaponPool.instance.GetBullet1_23(SubMissilePoint_St7.position, SubMissilePoint_St7.rotation);
                        }
                        if (FireCount == 8)
                        {
                            PlayerWeaponPool.instance.GetBullet1_23(SubMissilePoint_St8.position, SubMissilePoint_St8.rotation);
                        }
                    }
                }

                // Type 2 firing follows the same slot rule with the Wi transforms. Slots 1 to 4
                // call GetBullet1_30, slots 5 and 6 call GetBullet1_302, and slots 7 and 8 call
                // GetBullet1_303.
                if (Player_Life_State.MainWeaponNumber == 2)
                {
                    // At level 1 only count 1 fires, from Wi.
                    if (Player_Life_State.MainWeaponPowerLevel == 1 && FireCount == 1)
                    {
                        PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi.position, SubMissilePoint_Wi.rotation);
                    }

                    if (Player_Life_State.MainWeaponPowerLevel == 2)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi.position, SubMissilePoint_Wi.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi2.position, SubMissilePoint_Wi2.rotation);
                        }
                    }

                    if (Player_Life_State.MainWeaponPowerLevel == 3)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi.position, SubMissilePoint_Wi.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi2.position, SubMissilePoint_Wi2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi3.position, SubMissilePoint_Wi3.rotation);
                        }
                    }
                    if (Player_Life_State.MainWeaponPowerLevel == 4)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi.position, SubMissilePoint_Wi.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi2.position, SubMissilePoint_Wi2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi3.position, SubMissilePoint_Wi3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi4.position, SubMissilePoint_Wi4.rotation);
                        }
                    }
                    // Level 5 adds slot 5, fired from Wi5 through GetBullet1_302. Over a full
                    // cycle of eight held frames this gives four GetBullet1_30 shots at counts 1
                    // to 4, one GetBullet1_302 shot at count 5, and three idle frames.
                    if (Player_Life_State.MainWeaponPowerLevel == 5)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi.position, SubMissilePoint_Wi.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi2.position, SubMissilePoint_Wi2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi3.position, SubMissilePoint_Wi3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi4.position, SubMissilePoint_Wi4.rotation);
                        }
                        if (FireCount == 5)
                        {
                            PlayerWeaponPool.instance.GetBullet1_302(SubMissilePoint_Wi5.position, SubMissilePoint_Wi5.rotation);
                        }
                    }
                    if (Player_Life_State.MainWeaponPowerLevel == 6)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi.position, SubMissilePoint_Wi.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi2.position, SubMissilePoint_Wi2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi3.position, SubMissilePoint_Wi3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi4.position, SubMissilePoint_Wi4.rotation);
                        }
                        if (FireCount == 5)
                        {
                            PlayerWeaponPool.instance.GetBullet1_302(SubMissilePoint_Wi5.position, SubMissilePoint_Wi5.rotation);
                        }
                        if (FireCount == 6)
                        {
                            PlayerWeaponPool.instance.GetBullet1_302(SubMissilePoint_Wi6.position, SubMissilePoint_Wi6.rotation);
                        }
                    }
                    // Level 7 adds slot 7, fired from Wi7 through GetBullet1_303.
                    if (Player_Life_State.MainWeaponPowerLevel == 7)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi.position, SubMissilePoint_Wi.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi2.position, SubMissilePoint_Wi2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi3.position, SubMissilePoint_Wi3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi4.position, SubMissilePoint_Wi4.rotation);
                        }
                        if (FireCount == 5)
                        {
                            PlayerWeaponPool.instance.GetBullet1_302(SubMissilePoint_Wi5.position, SubMissilePoint_Wi5.rotation);
                        }
                        if (FireCount == 6)
                        {
                            PlayerWeaponPool.instance.GetBullet1_302(SubMissilePoint_Wi6.position, SubMissilePoint_Wi6.rotation);
                        }
                        if (FireCount == 7)
                        {
                            PlayerWeaponPool.instance.GetBullet1_303(SubMissilePoint_Wi7.position, SubMissilePoint_Wi7.rotation);
                        }
                    }
                    // Level 8 uses all eight Wi slots, one per held frame.
                    if (Player_Life_State.MainWeaponPowerLevel == 8)
                    {
                        if (FireCount == 1)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi.position, SubMissilePoint_Wi.rotation);
                        }
                        if (FireCount == 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi2.position, SubMissilePoint_Wi2.rotation);
                        }
                        if (FireCount == 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi3.position, SubMissilePoint_Wi3.rotation);
                        }
                        if (FireCount == 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_30(SubMissilePoint_Wi4.position, SubMissilePoint_Wi4.rotation);
                        }
                        if (FireCount == 5)
                        {
                            PlayerWeaponPool.instance.GetBullet1_302(SubMissilePoint_Wi5.position, SubMissilePoint_Wi5.rotation);
                        }
                        if (FireCount == 6)
                        {
                            PlayerWeaponPool.instance.GetBullet1_302(SubMissilePoint_Wi6.position, SubMissilePoint_Wi6.rotation);
                        }
                        if (FireCount == 7)
                        {
                            PlayerWeaponPool.instance.GetBullet1_303(SubMissilePoint_Wi7.position, SubMissilePoint_Wi7.rotation);
                        }
                        if (FireCount == 8)
                        {
                            PlayerWeaponPool.instance.GetBullet1_303(SubMissilePoint_Wi8.position, SubMissilePoint_Wi8.rotation);
                        }
                    }
                }

                // Type 3 firing: every slot spawns at the shared Ho transform, so slots are
                // written as count ranges instead of one check per transform. Counts 1 to 4 call
                // GetBullet1_4, counts 5 and 6 call GetBullet1_42, and counts 7 and 8 call
                // GetBullet1_43. Each range is capped by the power level.
                if (Player_Life_State.MainWeaponNumber == 3)
                {
                    if (Player_Life_State.MainWeaponPowerLevel == 1 && FireCount == 1)
                    {
                        PlayerWeaponPool.instance.GetBullet1_4(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                    }

                    // Level 2 fires on counts 1 and 2. This inclusive range matches two equality
                    // checks, since FireCount here is always a whole number from 1 to 8.
                    if (Player_Life_State.MainWeaponPowerLevel == 2)
                    {
                        if (FireCount >= 1 && FireCount <= 2)
                        {
                            PlayerWeaponPool.instance.GetBullet1_4(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                    }

                    if (Player_Life_State.MainWeaponPowerLevel == 3)
                    {
                        if (FireCount >= 1 && FireCount <= 3)
                        {
                            PlayerWeaponPool.instance.GetBullet1_4(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                    }
                    if (Player_Life_State.MainWeaponPowerLevel == 4)
                    {
                        if (FireCount >= 1 && FireCount <= 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_4(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                    }
                    // At level 5, counts 1 to 4 give GetBullet1_4 and count 5 gives GetBullet1_42,
                    // while counts 6 to 8 are idle.
                    if (Player_Life_State.MainWeaponPowerLevel == 5)
                    {
                        if (FireCount >= 1 && FireCount <= 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_4(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                        if (FireCount == 5)
                        {
                            PlayerWeaponPool.instance.GetBullet1_42(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                    }
                    if (Player_Life_State.MainWeaponPowerLevel == 6)
                    {
                        if (FireCount >= 1 && FireCount <= 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_4(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                        if (FireCount >= 5 && FireCount <= 6)
                        {
                            PlayerWeaponPool.instance.GetBullet1_42(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                    }
                    // At level 7 only count 8 is idle, and count 7 is the first to call
                    // GetBullet1_43.
                    if (Player_Life_State.MainWeaponPowerLevel == 7)
                    {
                        if (FireCount >= 1 && FireCount <= 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_4(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                        if (FireCount >= 5 && FireCount <= 6)
                        {
                            PlayerWeaponPool.instance.GetBullet1_42(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                        if (FireCount == 7)
                        {
                            PlayerWeaponPool.instance.GetBullet1_43(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                    }
                    // At level 8 all eight counts fire from Ho, giving four GetBullet1_4, two
                    // GetBullet1_42 and two GetBullet1_43 shots per cycle.
                    if (Player_Life_State.MainWeaponPowerLevel == 8)
                    {
                        if (FireCount >= 1 && FireCount <= 4)
                        {
                            PlayerWeaponPool.instance.GetBullet1_4(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                        if (FireCount >= 5 && FireCount <= 6)
                        {
                            PlayerWeaponPool.instance.GetBullet1_42(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                        if (FireCount >= 7 && FireCount <= 8)
                        {
                            PlayerWeaponPool.instance.GetBullet1_43(SubMissilePoint_Ho.position, SubMissilePoint_Ho.rotation);
                        }
                    }

                }
            }
        }


    }
    /// <summary>
    /// Advances the firing cycle and marks a wait of FireDelay seconds through FireState.
    /// Everything before the yield runs inside Update's StartCoroutine call. The rest runs later on
    /// this component's coroutine schedule, and it never runs if the GameObject is deactivated or
    /// destroyed first.
    /// </summary>
    IEnumerator FireCycleControl()
    {
        // Set to false first so that FireState reads false for the whole wait.
        FireState = false;
        // Update's firing checks depend on this increment. Update's reset at 8 keeps the value
        // from going past 8 before it is read.
        FireCount += 1;
        // WaitForSeconds uses scaled time, so while Time.timeScale is 0 this run does not resume
        // until time moves again.
        yield return new WaitForSeconds(FireDelay);
        // Each run sets this to true when its own wait ends. With runs overlapping, the earliest
        // to finish sets it true even while later runs are still waiting.
        FireState = true;
    }
}
