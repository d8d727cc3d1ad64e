/*
 * Writes a text readout of the Icon3 flags for the group chosen by TestNumber, refreshed every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectTest : MonoBehaviour
{
    private Text TestResult;
    public int TestNumber;
    void Start()
    {
        TestResult = GetComponent<Text>();
    }

    
    void Update()
    {
        if(TestNumber == 1)
        {
            // Groups 1 and 3 show OK when either flag is false, and NO only when both are true.
            if(!Icon3.Convert11 || !Icon3.Convert12)
            {
                TestResult.text = "OK";
            }

            if (Icon3.Convert11 && Icon3.Convert12)
            {
                TestResult.text = "NO";
            }
        }

        // Group 2 shows which of its three flags is false, as 1, 2 or 3.
        if(TestNumber == 2)
        {
            if (!Icon3.Convert21)
            {
                TestResult.text = "1";
            }

            if (!Icon3.Convert22)
            {
                TestResult.text = "2";
            }

            // Checked last, so with several flags false the text shows the highest number.
            if(!Icon3.Convert23)
            {
                TestResult.text = "3";
            }

            if (Icon3.Convert21 && Icon3.Convert22 && Icon3.Convert23)
            {
                TestResult.text = "NO";
            }
        }

        if (TestNumber == 3)
        {
            if (!Icon3.Convert31 || !Icon3.Convert32)
            {
                TestResult.text = "OK";
            }

            if (Icon3.Convert31 && Icon3.Convert32)
            {
                TestResult.text = "NO";
            }
        }
    }
}
