using UnityEngine;
using UnityEngine.Video;

public class Demo_Playing : MonoBehaviour
{
    VideoPlayer Demo_Movie;

    // Start is called before the first frame update
    void Start()
    {
        Demo_Movie = GetComponent<VideoPlayer>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Demo_Playing_Timer.timer >= 0 && Demo_Playing_Timer.timer < 110f)
        {
            Demo_Movie.Play();
        }
    }
}
