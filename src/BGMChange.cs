/*
 * Keeps a static reference to a BGMChange component and stops the AudioSource on its object when
 * StopBGM is called.
 */
using UnityEngine;

public class BGMChange : MonoBehaviour
{
    private static BGMChange instance;
    void Start()
    {
        
    }

    public static BGMChange Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {

    }

    /// <summary>
    /// The static reference is only assigned here, so Instance returns null until some StopBGM call
    /// has run.
    /// </summary>
    public void StopBGM()
    {
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            instance = this;
        }

        GetComponent<AudioSource>().Stop();
    }

    void Update()
    {
        
    }
}
