/*
 * Spawns the Attacked prefab at AttackedPoint whenever a player attack touches this trigger, but
 * only while Pause.Switch and Player_Life_State.Switch are both false. Start and Update are empty,
 * and all the work happens in the two physics trigger callbacks.
 */
using UnityEngine;

public class TutorialDummyBody : MonoBehaviour
{
    public Transform AttackedPoint;
    public GameObject Attacked;

    void Start()
    {

    }

    void Update()
    {
        
    }

    /// <summary>
    /// Stay fires on every physics step while the colliders overlap, so these two tags spawn again
    /// and again. At a 0.02 s fixed step, half a second of overlap gives about 25 spawns.
    /// </summary>
    private void OnTriggerStay2D(Collider2D collision)
    {
        if(!Pause.Switch)
        {
            if(Player_Life_State.Switch == false)
            {
                if(collision.CompareTag("Charge Shot"))
                {
                    Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
                }
                if(collision.CompareTag("BombAddAttack2"))
                {
                    Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
                }
            }
        }
    }

    /// <summary>
    /// Enter fires once per contact, so each of these tags spawns one Attacked per hit. An object
    /// has only one tag, so at most one check matches.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (!Pause.Switch)
        {
            if (Player_Life_State.Switch == false)
            {
                if (collision.CompareTag("Player Missile"))
                {
                    Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
                }
                if (collision.CompareTag("Player Sub Missile"))
                {
                    Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
                }
                if (collision.CompareTag("Player Sub Missile2"))
                {
                    Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
                }
                if (collision.CompareTag("Bomb Effect"))
                {
                    Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
                }
                if (collision.CompareTag("BombAddAttack1"))
                {
                    Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
                }
                if (collision.CompareTag("Bomb Effect2"))
                {
                    Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
                }
                if (collision.CompareTag("Charge Shot2"))
                {
                    Instantiate(Attacked, AttackedPoint.position, Quaternion.identity);
                }
            }
        }
    }
}
