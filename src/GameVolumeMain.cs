/*
 * Loads saved music and effect levels from PlayerPrefs, falling back to Icon4's values, and scales
 * each 0 to 10 level to a 0 to 1 volume, so 8 becomes 0.8.
 */
using UnityEngine;

public class GameVolumeMain : MonoBehaviour
{
    public float BGMVolumeValue;
    public float EffectVolumeValue;
    // Start is called before the first frame update
    void Start()
    {

        BGMVolumeValue = PlayerPrefs.GetFloat("BGMValue", Icon4.BGMVolume);
        EffectVolumeValue = PlayerPrefs.GetFloat("EffectSoundValue", Icon4.EffectSoundVolume);

        Icon4.BGMRealVolume = BGMVolumeValue * 0.1f;
        Icon4.EffectSoundRealVolume = EffectVolumeValue * 0.1f;


    }
}
