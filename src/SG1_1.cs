using UnityEngine;

public class SG1_1 : MonoBehaviour
{
    public float MinXSpeed;
    public float MaxXSpeed;
    public float XSpeed;
    public float MinYSpeed = 300f;
    public float MaxYSpeed;
    public float YSpeed;

    // Start is called before the first frame update
    void Start()
    {
        XSpeed = Random.Range(MinXSpeed, MaxXSpeed);
        YSpeed = Random.Range(MinYSpeed, MaxYSpeed);
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(0, -YSpeed * Time.deltaTime, 0);
        transform.Translate(-XSpeed * Time.deltaTime, 0, 0);
    }
}
