/*
 * Only holds two public floats set in the Inspector; Start and Update are empty.
 */
using UnityEngine;

public class PlayerPosition : MonoBehaviour
{
    public float PlayerRealMinPosition;     // 적유닛의 이동범위의 최대,최소 중심점.
    public float PlayerRealMaxPosition;
    
    void Start()
    {      
    }

    void Update()
    {
    }
}
