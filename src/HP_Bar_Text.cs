using UnityEngine;
using UnityEngine.UI;

public class HP_Bar_Text : MonoBehaviour
{
    Text Value;
    // Start is called before the first frame update
    void Start()
    {
        Value = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        Value.text = HP_Bar_Test.HPValue.ToString();
    }
}
