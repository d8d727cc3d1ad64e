/*
 * Shows one of three weapon images each frame, choosing weapon n when the other two
 * Icon3.Convert3x flags are both true.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectWeapon : MonoBehaviour
{
    public Image Weapon1;
    public Image Weapon2;
    public Image Weapon3;

    private void Update()
    {
        
        //select 1
        if (Icon3.Convert32 == true && Icon3.Convert33 == true)
        {
            Weapon1.gameObject.SetActive(true);
            Weapon2.gameObject.SetActive(false);
            Weapon3.gameObject.SetActive(false);
        }

        //select 2
        if (Icon3.Convert31 == true && Icon3.Convert33 == true)
        {
            Weapon1.gameObject.SetActive(false);
            Weapon2.gameObject.SetActive(true);
            Weapon3.gameObject.SetActive(false);
            
        }

        //select 3
        if (Icon3.Convert31 == true && Icon3.Convert32 == true)
        {
            // Tested last, so with all three flags true, Weapon3 is the one left showing; with
            // fewer than two flags true no branch runs, and the images keep their previous state.
            Weapon1.gameObject.SetActive(false);
            Weapon2.gameObject.SetActive(false);
            Weapon3.gameObject.SetActive(true);
        }
    }
}
