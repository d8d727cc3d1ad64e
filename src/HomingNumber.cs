using UnityEngine;

public class HomingNumber : MonoBehaviour
{
    /// <summary>
    /// Shared static counter. This component's Start and Update do nothing.
    /// </summary>
    public static int EnemyHomingNumber;
    void Start()
    {

    }

    
    void Update()
    {
        
    }
}
