/*
 * Has empty Start and Update methods, so attaching it changes no behaviour.
 */
using UnityEngine;

public class effect_Rotate : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
       
    }
}
