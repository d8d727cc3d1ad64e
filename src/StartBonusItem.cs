/*
 * Checks every frame and destroys its own object on the first frame Icon3.Convert21 reads true.
 */
using UnityEngine;

public class StartBonusItem : MonoBehaviour
{
    void Update()
    {
        if(Icon3.Convert21 == true)
        {
            Destroy(gameObject);
        }
    }
}
