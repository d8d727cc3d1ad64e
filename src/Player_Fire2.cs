/*
 * Fires three bullets from Player_MainWeapon2_Pool at three muzzles every 0.07 seconds while Z is
 * held, under the same tutorial and boss gate as Player_Fire. It disables its own object at Start
 * when Icon3.Convert31 is false. A touch from an "Enemy" or "EnemyTan" collider clears its static
 * isLive flag, which stops all firing from this class until Awake runs again.
 */
using UnityEngine;
using System.Collections;

public class Player_Fire2 : MonoBehaviour
{
    public Transform MissileLocation;
    public Transform MissileLocation2;
    public Transform MissileLocation3;

    public float FireDelay;
    /// <summary>
    /// Static, so the cooldown is shared by every Player_Fire2 instance but kept apart from the
    /// other fire classes.
    /// </summary>
    public static bool FireState;
    public static bool isLive;
    public bool isTutorial = false;

    void Awake()
    {
        FireState = true;
        isLive = true;

        // Set in Awake, so any FireDelay given in the inspector is overwritten.
        FireDelay = 0.07f;
    }

    void Start()
    {
        if (Icon3.Convert31 == false)
        {
            // Once deactivated here, Update and the trigger callback no longer run for this
            // object.
            gameObject.SetActive(false);
        }
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Enemy")
        {
            isLive = false;
        }
        if (col.gameObject.tag == "EnemyTan")
        {
            isLive = false;
        }
    }

    void Update()
    {
        if (!Pause.Switch)
        {
            playerFire();
        }
    }

    public void playerFire()
    {
        if (!Player_Life_State.Switch)
        {
            if ((TutorialNoticeNumber.TutorialNoticeStep != 0) || ((Icon3.Convert11 == false && BossesBody_Common.NowHP > 0 && isTutorial == false) || (Icon3.Convert12 == false && BossesBody.NowHP > 0)))
            {
                if (isLive == true && FireState == true && Input.GetKey(KeyCode.Z))
                {
                    // The cooldown starts before the bullets, so only one volley leaves per 0.07
                    // second window.
                    StartCoroutine(FireCycleControl());
                    Player_MainWeapon2_Pool.instance.GetBullet(MissileLocation.position, MissileLocation.rotation);
                    Player_MainWeapon2_Pool.instance.GetBullet(MissileLocation2.position, MissileLocation2.rotation);
                    Player_MainWeapon2_Pool.instance.GetBullet(MissileLocation3.position, MissileLocation3.rotation);
                }
            }
        }
    }

    IEnumerator FireCycleControl()
    {
        FireState = false;
        yield return new WaitForSeconds(FireDelay);
        FireState = true;
    }
}
