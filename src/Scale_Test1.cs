using UnityEngine;
using UnityEngine.UI;

public class Scale_Test1 : MonoBehaviour
{
    public float ChangeValue;

    public float MinValue;

    public float MaxValue;

    // Start is called before the first frame update
    void Start()
    {
        ChangeValue = UnityEngine.Random.Range(MinValue, MaxValue);
    }

    // Update is called once per frame
    void Update()
    {
        gameObject.transform.localScale = new Vector3(ChangeValue, ChangeValue, 0);
    }
}
