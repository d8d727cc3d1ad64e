/*
 * Start and Update are both empty, so attaching this component changes nothing.
 */
using UnityEngine;

public class ItemColorChange : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
