/*
 * Attaches to a GameObject but runs no logic, since both Unity lifecycle hooks are empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialRoom : MonoBehaviour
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
