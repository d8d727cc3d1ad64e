/*
 * Copies the position of an object tagged Enemy or Enemy(Boss) into shared static fields each
 * frame. When several such objects exist, the one updated last in the frame wins.
 */
using UnityEngine;

public class EnemyChasingPoint : MonoBehaviour
{
    public static Vector3 EnemyVector;
    public static float EnemyXVector;
    public static float EnemyYVector;
    // Update is called once per frame
    void Update()
    {
        if (this.gameObject.tag == "Enemy" || this.gameObject.tag == "Enemy(Boss)")
        {
            EnemyVector = transform.position;
            EnemyXVector = EnemyVector.x;
            EnemyYVector = EnemyVector.y;
            transform.position = EnemyVector;
        }
    }
}
