/*
 * Has only an empty Start and an empty Update, so attaching it does nothing each frame.
 */
using UnityEngine;

public class RankColorBackGround : MonoBehaviour
{

    void Start()
    {
        
    }

    void Update()
    {

    }
}
