/*
 * Switches its object off on touching a collider tagged Player, which returns a pooled item to its
 * pool.
 */
using UnityEngine;

public class HitPlayer : MonoBehaviour
{

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.CompareTag("Player")) //플레이어 배리어가 닿으면 당연히 사라짐.
        {
            gameObject.SetActive(false);
        }
    }


}
