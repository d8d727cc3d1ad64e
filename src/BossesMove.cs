/*
 * Defines empty Start and Update, so attaching it changes no behaviour.
 */
using UnityEngine;

public class BossesMove : MonoBehaviour
{
    void Start()
    {
        
    }
    void Update(){
    }
}
