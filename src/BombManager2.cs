/*
 * Writes Player_Bomb_State2.Bomb as "n / 8" to the attached Text every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class BombManager2 : MonoBehaviour
{
    private Text BombValue2;

    void Start()
    {
        BombValue2 = GetComponent<Text>();
    }

    void Update()
    {
        BombValue2.text = Player_Bomb_State2.Bomb.ToString() + " / 8";
    }
}
