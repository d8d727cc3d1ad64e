/*
 * Spawns copies of EffectObject at random points around the enemy position read from
 * EnemyChasingPoint, one every fifth frame.
 */
using UnityEngine;

public class DestoryedEffect : MonoBehaviour
{
    public GameObject EffectObject;
    public float MinXPoint;
    public float MaxXPoint;
    public float XPoint;
    public float MinYPoint;
    public float MaxYPoint;
    public float YPoint;
    public Vector3 EffectPoint;   
    public int EffectCount;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // A fresh random offset within the Min and Max ranges is added to the enemy's current X
        // and Y each frame.
        XPoint = EnemyChasingPoint.EnemyXVector + Random.Range(MinXPoint, MaxXPoint);
        YPoint = EnemyChasingPoint.EnemyYVector + Random.Range(MinYPoint, MaxYPoint);

        EffectPoint = new Vector3(XPoint, YPoint, 0f);

        EffectCount++;
        if (EffectCount % 5 == 0)
        {
            Instantiate(EffectObject, EffectPoint, Quaternion.identity);
        }
    }
}
