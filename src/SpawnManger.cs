/*
 * An empty MonoBehaviour whose Start and Update bodies contain no statements.
 */
using UnityEngine;

public class SpawnManger : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {
        
    }
}
