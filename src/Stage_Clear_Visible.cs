/*
 * Rewrites a UI Text label every frame from static clear flags. When Icon3.Convert11 is false it
 * reads the BossesBody_Common flags, and when Icon3.Convert12 is false it reads the BossesBody
 * flags. Within a set, each flag found false overwrites the label, so the last false flag in the
 * order 1 to 8, then AllClearOnOff, decides the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stage_Clear_Visible : MonoBehaviour
{
    /// <summary>
    /// Cached in Start from this object, so the object needs a Text component before Update first
    /// writes to it.
    /// </summary>
    Text Stage;
    // Start is called before the first frame update
    void Start()
    {
        Stage = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The checks have no else, so later matches overwrite earlier ones: with _2 and _5 false
        // and the rest true, the label ends as "Final Stage : 5". If no flag is false, the label
        // keeps its previous text.
        if (Icon3.Convert11 == false)
        {
            if (BossesBody_Common._1BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 1";

            }

            if (BossesBody_Common._2BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 2";

            }

            if (BossesBody_Common._3BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 3";

            }

            if (BossesBody_Common._4BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 4";

            }

            if (BossesBody_Common._5BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 5";

            }

            if (BossesBody_Common._6BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 6";

            }

            if (BossesBody_Common._7BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 7";

            }

            if (BossesBody_Common._8BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : Hidden";

            }

            // Checked last, so a false AllClearOnOff overrides any stage number set above.
            if (BossesBody_Common.AllClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"All Stage Clear!";

            }
        }

        // This is not an else of the block above: when both Convert flags are false, this block
        // runs second and its text is what stays on screen.
        if (Icon3.Convert12 == false)
        {
            if (BossesBody._1BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 1";

            }

            if (BossesBody._2BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 2";

            }

            if (BossesBody._3BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 3";

            }

            if (BossesBody._4BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 4";

            }

            if (BossesBody._5BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 5";

            }

            if (BossesBody._6BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 6";

            }

            if (BossesBody._7BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : 7";

            }

            if (BossesBody._8BossClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"Final Stage : Hidden";

            }

            if (BossesBody.AllClearOnOff == false)
            {
                Stage.GetComponent<Text>().text = $"All Stage Clear!";

            }
        }
    }
}
