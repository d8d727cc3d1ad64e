using UnityEngine;

public class MarkDestroy : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        Lifetime -= Time.deltaTime * 1000;
        if(Lifetime <= 300.0f)
        {
            Destroy(gameObject);
        }
    }

    public float Lifetime = 1000.0f;
}
