/*
 * Holds a boss stage in a waiting phase for 11 seconds. Start clears the eight boss attack flags
 * and the bomb and main-fire flags, then starts Switch, which re-enables bombs and hit checks
 * after 11 seconds. Update starts a fresh Star_t every frame; each one waits 11 seconds, then
 * turns on the attack flag numbered by BossAppearStage along with bombs and main fire.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Waiting : MonoBehaviour
{
    public static bool BombSwitch;
    public static bool WaitinginNotBlink;

    public int BossAppearStage;

    void Start()
    {
        // Static fields keep their values across scene loads, so they are reset here on every
        // start.
        BossesAttack._1BossMainAttackState = false;
        BossesAttack._2BossMainAttackState = false;
        BossesAttack._3BossMainAttackState = false;
        BossesAttack._4BossMainAttackState = false;
        BossesAttack._5BossMainAttackState = false;
        BossesAttack._6BossMainAttackState = false;
        BossesAttack._7BossMainAttackState = false;
        BossesAttack._8BossMainAttackState = false;

        WaitinginNotBlink = false;

        Player_Bomb_State.BombState = false;
        BombSwitch = false;

        Player_Fire_BR.MainFireState = false;
        Player_Fire2_BR.MainFireState = false;

        StartCoroutine("Switch");
    }

    void Update()
    {
        // From 11 seconds after the first frame onward, one Star_t instance finishes every frame
        // and writes these flags true again.
        StartCoroutine("Star_t");
    }

    IEnumerator Star_t()
    {
        yield return new WaitForSeconds(11);

        // A BossAppearStage outside 1 to 8 sets no attack flag but still sets the flags below.
        if(BossAppearStage == 1)
        {
            BossesAttack._1BossMainAttackState = true;
        }
        if (BossAppearStage == 2)
        {
            BossesAttack._2BossMainAttackState = true;
        }
        if (BossAppearStage == 3)
        {
            BossesAttack._3BossMainAttackState = true;
        }
        if (BossAppearStage == 4)
        {
            BossesAttack._4BossMainAttackState = true;
        }
        if (BossAppearStage == 5)
        {
            BossesAttack._5BossMainAttackState = true;
        }
        if (BossAppearStage == 6)
        {
            BossesAttack._6BossMainAttackState = true;
        }
        if (BossAppearStage == 7)
        {
            BossesAttack._7BossMainAttackState = true;
        }
        if (BossAppearStage == 8)
        {
            BossesAttack._8BossMainAttackState = true;
        }

        WaitinginNotBlink = true;

        BombSwitch = true;

        Player_Fire_BR.MainFireState = true;
        Player_Fire2_BR.MainFireState = true;
    }
    
    IEnumerator Switch()
    {
        yield return new WaitForSeconds(11);

        BombSwitch = true;

        Player_Life_State.isHitTime = true;
        Player_Bomb_State.BombState = true;

        BossesBody.isHitTime = true;
    }
}
