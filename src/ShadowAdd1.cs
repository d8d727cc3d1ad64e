/*
 * On each unpaused frame while Player_Bomb_State.BombState is false, takes a shadow from
 * Shadow_Pool at this position.
 */
using UnityEngine;
public class ShadowAdd1 : MonoBehaviour
{
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false && Player_Bomb_State.BombState == false)
        {
            Shadow_Pool.instance.GetShadow(transform.position, Quaternion.identity);
        }
    }
}
