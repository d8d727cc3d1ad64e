/*
 * Spawns the obstacle and two enemy prefabs at their assigned points, with no rotation, once each
 * time SummonOnOff is switched on. Update checks the flag every frame and clears it right after
 * spawning.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TutorialTestSummon : MonoBehaviour
{

    public GameObject SummonObstacle;
    public GameObject SummonZolgae;
    public GameObject SummonEnemyTan;
    public Transform ObstaclePoint;
    public Transform ZolgaePoint;
    public Transform EnemyTanPoint;
    public bool SummonOnOff;


    void Update()
    {
        if (SummonOnOff == true)
        {
            Instantiate(SummonObstacle, ObstaclePoint.position, Quaternion.identity);
            Instantiate(SummonZolgae, ZolgaePoint.position, Quaternion.identity);
            Instantiate(SummonEnemyTan, EnemyTanPoint.position, Quaternion.identity);
            // Without this reset, a new set of three would spawn every frame.
            SummonOnOff = false;
        }
    }
}
