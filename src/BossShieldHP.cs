/*
 * Holds a static shield HP shared by all instances, plus inspector fields.
 */
using UnityEngine;

public class BossShieldHP : MonoBehaviour
{
    public static int ShieldHP;
    public GameObject BreakShieldSound;

    SpriteRenderer render;

    void Start()
    {
    }

    public byte AlphaValue = 255;
    public bool Switch = true;
}
