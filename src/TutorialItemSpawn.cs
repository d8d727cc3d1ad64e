/*
 * Counts frames while the tutorial plays and spawns Life, Bomb and Weapon at their points on fixed
 * frame intervals.
 */
using UnityEngine;

public class TutorialItemSpawn : MonoBehaviour
{
    public GameObject Life, Bomb, Weapon;
    public Transform LifePoint, BombPoint, WeaponPoint;
    public int SpawnPoint;

    void Update()
    {
        if(TutorialOrder.TutorialPlaying)
        {
            SpawnPoint++;
            // Counts frames, not seconds, so spawn timing depends on frame rate.
            if(SpawnPoint % 250 == 0)
            {
                Instantiate(Life, LifePoint.position, Quaternion.identity);
            }
            if(SpawnPoint % 200 == 0)
            {
                Instantiate(Bomb, BombPoint.position, Quaternion.identity);
            }
            if(SpawnPoint % 150 == 0)
            {
                Instantiate(Weapon, WeaponPoint.position, Quaternion.identity);
            }
            // 3000 is the least common multiple of 250, 200 and 150, so all three spawn at 3000
            // and the cycle restarts cleanly.
            if(SpawnPoint >= 3000)
            {
                SpawnPoint = 0;
            }
        }
    }
}
