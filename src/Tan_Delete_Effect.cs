/*
 * Clears an enemy bullet when it touches a bomb effect, a shield or a TanDeleter, or the player
 * while Player_Life_State.isHitTime is true. EffectNumber selects which pool, small or big, and
 * which color method supplies the burst, spawned at the bullet's position with no rotation. After
 * that the bullet is deactivated with SetActive(false) rather than destroyed. The two trigger
 * branches check disjoint tags, so at most one runs per contact.
 */
using UnityEngine;

public class Tan_Delete_Effect : MonoBehaviour
{
    /// <summary>
    /// 1 to 8 are the small pool's Blue, Purple, Pink, Green, Sky, Red, Orange and Yellow, and 17
    /// and 18 are its White and Black. 9 to 16, 19 and 20 are the same colors in the big pool, so
    /// for n from 1 to 8 the big twin is n + 8. Any other value spawns nothing, but the bullet is
    /// still deactivated.
    /// </summary>
    public int EffectNumber;

    void OnTriggerEnter2D(Collider2D collision)
    {
        // These four tags clear the bullet whatever the player's state. Player is not among them,
        // so the second branch cannot also run for the same contact.
        if (collision.CompareTag("Bomb Effect") || collision.CompareTag("Bomb Effect2") || collision.CompareTag("Shield") || collision.CompareTag("TanDeleter"))
        {
            if (EffectNumber == 1)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Blue(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 2)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Purple(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 3)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Pink(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 4)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Green(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 5)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Sky(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 6)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Red(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 7)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Orange(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 8)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Yellow(transform.position, Quaternion.identity);
            }
            // White and Black sit at 17 and 18, after the big pool's 9 to 16, so the small-pool
            // numbers are not contiguous.
            if (EffectNumber == 17)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_White(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 18)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Black(transform.position, Quaternion.identity);
            }


            // The big pool follows the same color order, so 14 is Red like 6 and 20 is Black like
            // 18.
            if (EffectNumber == 9)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Blue(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 10)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Purple(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 11)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Pink(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 12)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Green(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 13)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Sky(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 14)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Red(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 15)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Orange(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 16)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Yellow(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 19)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_White(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 20)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Black(transform.position, Quaternion.identity);
            }
            // This runs even when EffectNumber matched no case, so an unmapped number hides the
            // bullet silently.
            gameObject.SetActive(false);
        }

        // Touching the player clears the bullet only while isHitTime is true. Otherwise this
        // contact leaves it active.
        if (collision.CompareTag("Player") && Player_Life_State.isHitTime)
        {
            // This list repeats the mapping above number for number, so any change to one list
            // needs the same change in the other.
            if (EffectNumber == 1)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Blue(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 2)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Purple(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 3)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Pink(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 4)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Green(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 5)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Sky(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 6)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Red(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 7)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Orange(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 8)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Yellow(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 17)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_White(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 18)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Black(transform.position, Quaternion.identity);
            }

            if (EffectNumber == 9)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Blue(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 10)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Purple(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 11)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Pink(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 12)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Green(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 13)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Sky(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 14)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Red(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 15)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Orange(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 16)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Yellow(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 19)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_White(transform.position, Quaternion.identity);
            }
            if (EffectNumber == 20)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Black(transform.position, Quaternion.identity);
            }
            // Same deactivation as the first branch, done after any burst has been spawned.
            gameObject.SetActive(false);
        }
    }
}
