/*
 * Six identical MonoBehaviour classes each switch off their own GameObject in Start; they share no
 * state and need no call order.
 */
using UnityEngine;

public class PointL1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Unity runs Start only once per instance, so when other code reactivates this object it
        // stays shown instead of hiding again.
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

public class PointL2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
    }      
}

public class PointL3 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
    }      
}

public class PointR1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

public class PointR2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
    }      
}

public class PointR3 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // If this object is already inactive when the scene loads, Start waits until its first
        // activation, so that first activation hides it at once.
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
    }      
}
