/*
 * Applies Icon4.BGMRealVolume to this object's AudioSource once, at start.
 */
using UnityEngine;

public class BGMVolumeValueControl : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<AudioSource>().volume = Icon4.BGMRealVolume;
    }


}
