/*
 * Shows one of four game-over images chosen by which boss clear flag is false and hides the other
 * three, rechecking every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class OverScreen : MonoBehaviour
{
    public Image Stage1Over;
    public Image Stage2_6Over;
    public Image Stage7Over;
    public Image Stage8Over;

    
    void Update()
    {
        // If no flag is false, no block runs and the images keep their current state.
        if (!BossesBody_Common._1BossClearOnOff)
        {
            Stage1Over.gameObject.SetActive(true);
            Stage2_6Over.gameObject.SetActive(false);
            Stage7Over.gameObject.SetActive(false);
            Stage8Over.gameObject.SetActive(false);
        }
        
        // One image covers stages 2 through 6.
        if (!BossesBody_Common._2BossClearOnOff || !BossesBody_Common._3BossClearOnOff || !BossesBody_Common._4BossClearOnOff || !BossesBody_Common._5BossClearOnOff || !BossesBody_Common._6BossClearOnOff)
        {
            Stage1Over.gameObject.SetActive(false);
            Stage2_6Over.gameObject.SetActive(true);
            Stage7Over.gameObject.SetActive(false);
            Stage8Over.gameObject.SetActive(false);
        }
        
        if (!BossesBody_Common._7BossClearOnOff)
        {
            Stage1Over.gameObject.SetActive(false);
            Stage2_6Over.gameObject.SetActive(false);
            Stage7Over.gameObject.SetActive(true);
            Stage8Over.gameObject.SetActive(false);
        }
        
        // Blocks run in order and each overwrites the earlier ones, so with several flags false
        // the highest stage wins: stage 8 over 7, 7 over 2 to 6, and 2 to 6 over 1.
        if (!BossesBody_Common._8BossClearOnOff)
        {
            Stage1Over.gameObject.SetActive(false);
            Stage2_6Over.gameObject.SetActive(false);
            Stage7Over.gameObject.SetActive(false);
            Stage8Over.gameObject.SetActive(true);
        }
        
    }
}
