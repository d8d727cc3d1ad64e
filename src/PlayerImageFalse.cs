/*
 * At Start, deactivates this image unless both Icon3 flags checked for its PlayerNumber are true.
 */
using UnityEngine;

public class PlayerImageFalse : MonoBehaviour
{
    public int PlayerNumber; // 1=탱, 2=딜, 3=힐

    private void Start()
    {
        // Each number checks the two Convert3x flags besides its own, e.g. 2 needs 31 and 33.
        if (PlayerNumber == 1)
        {
            if (!Icon3.Convert32 || !Icon3.Convert33) { gameObject.SetActive(false); }
        }

        if (PlayerNumber == 2)
        {
            if (!Icon3.Convert31 || !Icon3.Convert33) { gameObject.SetActive(false); }
        }

        if (PlayerNumber == 3)
        {
            // 힐러 캐릭터 이미지
            if (!Icon3.Convert31 || !Icon3.Convert32) { gameObject.SetActive(false); }
        }
    }
}
