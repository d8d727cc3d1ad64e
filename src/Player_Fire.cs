/*
 * Fires the player's weapon while Z is held, choosing which muzzle transforms are active and how
 * many pooled bullets leave them from Player_Life_State.MainWeaponNumber. Update first syncs
 * muzzle visibility and FireDelay with the weapon number, then, unless Pause.Switch is set, calls
 * playerFire. playerFire checks the player state and the tutorial or boss conditions, then the
 * static isLive and FireState flags; when it fires it starts FireCycleControl, which holds
 * FireState false for FireDelay seconds to space the volleys. Because FireState and isLive are
 * static, every Player_Fire instance shares one cooldown.
 */
using UnityEngine;
using System.Collections;

public class Player_Fire : MonoBehaviour
{
    public Transform MissileLocation1;
    public Transform MissileLocation1_2;
    public Transform MissileLocation1_3;
    public Transform MissileLocation2;
    public Transform MissileLocation2_2;
    public Transform MissileLocation2_3;
    public Transform MissileLocation2_4;
    public Transform MissileLocation3;
    public Transform MissileLocation3_2;

    public float FireDelay;
    /// <summary>
    /// Shared cooldown latch: false from the moment a volley fires until its wait ends; Awake
    /// resets it to true.
    /// </summary>
    public static bool FireState;
    public static bool isLive;
    public bool isTutorial = false;

    void Awake()
    {
        FireState = true;
        isLive = true;
    }

    void Update()
    {
        // Weapon numbers other than 1, 2 or 3 match no branch, so the muzzles and delay keep their
        // previous state and playerFire spawns no bullets.
        if (Player_Life_State.MainWeaponNumber == 1)
        {
            // Weapon 1 uses three muzzles with 0.08 seconds between volleys.
            FireDelay = 0.08f;

            MissileLocation1.gameObject.SetActive(true);
            MissileLocation1_2.gameObject.SetActive(true);
            MissileLocation1_3.gameObject.SetActive(true);
            MissileLocation2.gameObject.SetActive(false);
            MissileLocation2_2.gameObject.SetActive(false);
            MissileLocation2_3.gameObject.SetActive(false);
            MissileLocation2_4.gameObject.SetActive(false);
            MissileLocation3.gameObject.SetActive(false);
            MissileLocation3_2.gameObject.SetActive(false);
        }
        if (Player_Life_State.MainWeaponNumber == 2)
        {
            // Weapon 2 uses four muzzles at the same 0.08 second spacing.
            FireDelay = 0.08f;

            MissileLocation1.gameObject.SetActive(false);
            MissileLocation1_2.gameObject.SetActive(false);
            MissileLocation1_3.gameObject.SetActive(false);
            MissileLocation2.gameObject.SetActive(true);
            MissileLocation2_2.gameObject.SetActive(true);
            MissileLocation2_3.gameObject.SetActive(true);
            MissileLocation2_4.gameObject.SetActive(true);
            MissileLocation3.gameObject.SetActive(false);
            MissileLocation3_2.gameObject.SetActive(false);
        }
        if (Player_Life_State.MainWeaponNumber == 3)
        {
            // Weapon 3 uses two muzzles at half the rate of the other two.
            FireDelay = 0.16f;

            MissileLocation1.gameObject.SetActive(false);
            MissileLocation1_2.gameObject.SetActive(false);
            MissileLocation1_3.gameObject.SetActive(false);
            MissileLocation2.gameObject.SetActive(false);
            MissileLocation2_2.gameObject.SetActive(false);
            MissileLocation2_3.gameObject.SetActive(false);
            MissileLocation2_4.gameObject.SetActive(false);
            MissileLocation3.gameObject.SetActive(true);
            MissileLocation3_2.gameObject.SetActive(true);
        }

        if (!Pause.Switch)
        {
            playerFire();
        }
    }

    public void playerFire()
    {
        if (!Player_Life_State.Switch)
        {
            // Firing is allowed when the tutorial step is nonzero, or when BossesBody_Common.NowHP
            // or BossesBody.NowHP is above zero together with its Icon3 flag being false; the
            // first of these also needs isTutorial to be false.
            if ((TutorialNoticeNumber.TutorialNoticeStep != 0) || ((Icon3.Convert11 == false && BossesBody_Common.NowHP > 0 && isTutorial == false) || (Icon3.Convert12 == false && BossesBody.NowHP > 0)))
            {
                if ((isLive == true && FireState == true && Input.GetKey(KeyCode.Z)))
                {
                    // The cooldown starts before the bullets are taken, so FireState is already
                    // false on the next frame; it returns only on the first frame after FireDelay,
                    // so the real interval is at least one frame longer.
                    StartCoroutine(FireCycleControl());

                    if (Player_Life_State.MainWeaponNumber == 1)
                    {
                        // Each bullet copies its muzzle's position and rotation; weapon 1 gives
                        // three bullets, weapon 2 four and weapon 3 two per volley.
                        PlayerWeaponPool.instance.GetBullet1(MissileLocation1.position, MissileLocation1.rotation);
                        PlayerWeaponPool.instance.GetBullet1(MissileLocation1_2.position, MissileLocation1_2.rotation);
                        PlayerWeaponPool.instance.GetBullet1(MissileLocation1_3.position, MissileLocation1_3.rotation);
                    }
                    if (Player_Life_State.MainWeaponNumber == 2)
                    {
                        PlayerWeaponPool.instance.GetBullet1_12(MissileLocation2.position, MissileLocation2.rotation);
                        PlayerWeaponPool.instance.GetBullet1_12(MissileLocation2_2.position, MissileLocation2_2.rotation);
                        PlayerWeaponPool.instance.GetBullet1_12(MissileLocation2_3.position, MissileLocation2_3.rotation);
                        PlayerWeaponPool.instance.GetBullet1_12(MissileLocation2_4.position, MissileLocation2_4.rotation);
                    }
                    if (Player_Life_State.MainWeaponNumber == 3)
                    {
                        PlayerWeaponPool.instance.GetBullet1_13(MissileLocation3.position, MissileLocation3.rotation);
                        PlayerWeaponPool.instance.GetBullet1_13(MissileLocation3_2.position, MissileLocation3_2.rotation);
                    }
                }
            }
        }
    }

    IEnumerator FireCycleControl()
    {
        FireState = false;
        // FireDelay is read when the wait is created, so changing weapons mid-wait does not
        // shorten the current cooldown.
        yield return new WaitForSeconds(FireDelay);
        FireState = true;
    }
}
