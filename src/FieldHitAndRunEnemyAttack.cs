/*
 * Component whose Start and Update run no code, adding no behaviour.
 */
using UnityEngine;

public class FieldHitAndRunEnemyAttack : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
