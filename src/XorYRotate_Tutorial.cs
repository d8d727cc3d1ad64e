/*
 * Attaches to a GameObject, but both lifecycle hooks do nothing.
 */
using UnityEngine;

public class XorYRotate_Tutorial : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
