/*
 * Spins the object by Zrotate degrees about z every frame, so the speed depends on frame rate, and
 * stores the distance between thisObject and otherObject in distance.
 */
using UnityEngine;
public class XZRotateTest : MonoBehaviour
{
    public float Xrotate;
    public float Zrotate;

    public Transform thisObject;         // 거리를 측정할 트랜스폼
    public Transform otherObject;        // 비교할 트랜스폼
    public float distance;               // 두 오브젝트 간의 간격

	void Start()
    {			
	}

	void Update()
    {
        this.transform.Rotate(0, 0, Zrotate);

        distance = Vector3.Distance(thisObject.transform.position, otherObject.transform.position);
    }
}
