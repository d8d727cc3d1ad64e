/*
 * Copies Icon4.BGMRealVolume to this object's AudioSource every frame.
 */
using UnityEngine;

public class BGMVolumeValueControl_Main : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        GetComponent<AudioSource>().volume = Icon4.BGMRealVolume;
    }
}
