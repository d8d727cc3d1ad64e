/*
 * Start and Update are empty, so attaching it adds no behaviour.
 */
using UnityEngine;

public class FireTest : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {
      
    }
}
