/*
 * A tutorial target that loses HP when hit by the player's shots, bombs or charge attacks. When
 * its HP reaches zero or below, it destroys itself, spawns an effect and drops items according to
 * DummyType, and clears a shared static flag.
 */
using UnityEngine;

public class Tutorial_Dummy : MonoBehaviour
{
    public int DummyHP;
    /// <summary>
    /// Only types 1 and 2 act on death. With any other value, the dummy survives with zero or
    /// negative HP.
    /// </summary>
    public int DummyType = 1;
    public GameObject DestroyEffect;
    public GameObject Attacked;
    public GameObject SummonItem1;
    public GameObject SummonItem2;
    public Transform AttackedPoint;

    /// <summary>
    /// These statics start true and are set false when the matching dummy dies. They persist across
    /// scenes because they are static.
    /// </summary>
    public static bool _3DummyDestroyOnOff = true;
    public static bool _4DummyDestroyOnOff = true;

    private void Update()
    {
        // Death is checked in Update, so it is noticed after the triggers have reduced the HP.
        if (DummyHP <= 0)
        {
            if (DummyType == 1)
            {
                // Destroy takes effect at the end of the frame, so AttackedPoint can still be used
                // by the Instantiate calls after it, and this block cannot run twice.
                Destroy(this.gameObject);
                Instantiate(DestroyEffect, AttackedPoint.position, Quaternion.identity);
                // Type 1 drops six SummonItem1 instances, all at the same point.
                Instantiate(SummonItem1, AttackedPoint.position, Quaternion.identity);
                Instantiate(SummonItem1, AttackedPoint.position, Quaternion.identity);
                Instantiate(SummonItem1, AttackedPoint.position, Quaternion.identity);
                Instantiate(SummonItem1, AttackedPoint.position, Quaternion.identity);
                Instantiate(SummonItem1, AttackedPoint.position, Quaternion.identity);
                Instantiate(SummonItem1, AttackedPoint.position, Quaternion.identity);
                _3DummyDestroyOnOff = false;
            }

            if (DummyType == 2)
            {
                Destroy(this.gameObject);
                Instantiate(DestroyEffect, AttackedPoint.position, Quaternion.identity);
                Instantiate(SummonItem2, AttackedPoint.position, Quaternion.identity);
                _4DummyDestroyOnOff = false;
            }
        }
    }

    /// <summary>
    /// The charge shot deals Damage.Sp1 on every physics step of overlap. At the default
    /// 0.02-second fixed step, one second of contact applies it 50 times.
    /// </summary>
    private void OnTriggerStay2D(Collider2D collision)
    {
        // This gate reads Pause.Switch, not the tutorial pause's Switch.
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if (collision.CompareTag("Charge Shot"))
            {
                DummyHP = DummyHP - Damage.Sp1;
                Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
            }
        }
    }
    /// <summary>
    /// Each of these tags deals damage once per new contact. A collider has one tag, so at most one
    /// branch applies per contact.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if (collision.CompareTag("Player Missile"))
            {
                DummyHP = DummyHP - Damage.M1;
                Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
            }

            if (collision.CompareTag("Player Sub Missile"))
            {
                DummyHP = DummyHP - Damage.S1;
                Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
            }

            if (collision.CompareTag("Player Sub Missile2"))
            {
                DummyHP = DummyHP - Damage.S2;
                Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
            }

            // HP is an int and can go below zero here. The Update check treats any value of zero
            // or less as death.
            if (collision.CompareTag("Bomb Effect"))
            {
                DummyHP = DummyHP - Damage.B1_2;
                Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
            }

            if (collision.CompareTag("Charge Shot1_Sword"))
            {
                DummyHP = DummyHP - Damage.Sp1;
                Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
            }

            if (collision.CompareTag("Charge Shot2_Summoned"))
            {
                DummyHP = DummyHP - Damage.Sp2;
                Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
            }

            if (collision.CompareTag("Charge Shot3_Explosion"))
            {
                DummyHP = DummyHP - Damage.Sp3;
                Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
            }
        }
    }
}
