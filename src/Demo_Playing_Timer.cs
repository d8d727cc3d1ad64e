using UnityEngine;
using UnityEngine.UI;

public class Demo_Playing_Timer : MonoBehaviour
{
    Text _text;
    public static float timer = 0;
    int min = 0;

    // Start is called before the first frame update
    void Start()
    {
        _text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;
        if (timer >= 60f)
        {
            min += 1;
        }
        _text.text = string.Format("{1:F2}", min, timer);
        if (timer >= 16f)
        {
            timer = 16f;
        }
    }
}
