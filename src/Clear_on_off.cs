/*
 * Each frame, shows or hides this object from two boss-clear flags, each checked only while its
 * Icon3 switch is off. When both checks apply, the BossesBody check runs second and decides the
 * result.
 */
using UnityEngine;

public class Clear_on_off : MonoBehaviour
{
    void Update()
    {
        if (!Icon3.Convert11)
        {
            if (!BossesBody_Common.AllClearOnOff)
            {
                gameObject.SetActive(true);
            }

            else
            {
                gameObject.SetActive(false);
            }
        }

        if (!Icon3.Convert12)
        {
            if (!BossesBody.AllClearOnOff)
            {
                gameObject.SetActive(true);
            }

            else
            {
                gameObject.SetActive(false);
            }
        }
    }
}
