/*
 * Moves along its own x axis by Speed units per second only while Pause.Switch and
 * Player_Life_State.Switch are both false, and destroys itself once its viewport x reaches -1, one
 * screen width left of the camera's left edge.
 */
using UnityEngine;

public class BigStoneSummon : MonoBehaviour
{
    public float Speed;
    // Update is called once per frame
    void Update()
    {
        if(Pause.Switch == false && Player_Life_State.Switch == false)
        {
            transform.Translate(Speed * Time.deltaTime, 0f, 0f);
            var Yaji = Camera.main.WorldToViewportPoint(transform.position);
            if(Yaji.x <= -1f)
            {
                Destroy(gameObject);
            }
            transform.position = Camera.main.ViewportToWorldPoint(Yaji);
        }
    }
}
