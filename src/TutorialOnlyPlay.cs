/*
 * Enables the player's fire, sub-weapon, weapon and bomb flags and sets isHitTime once at Start.
 * The Player_Move flags are not touched.
 */
using UnityEngine;

public class TutorialOnlyPlay : MonoBehaviour
{
    void Start()
    {
        Player_Fire.isLive = true;
        Player_Fire2.isLive = true;
        Player_SubWeapon_State.isLive = true;
        Player_Weapon_State.IsFirePossible = true;
        Player_Bomb_State.BombState = true;
        Player_Bomb_State2.BombState = true;
        Player_Life_State.isHitTime = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
