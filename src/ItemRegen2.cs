/*
 * Moves the object along its local down axis at MoveSpeed per second. It is destroyed once its
 * world y reaches DestroyYPos or lower.
 */
using UnityEngine;

public class ItemRegen2 : MonoBehaviour
{
    public float MoveSpeed, DestroyYPos;

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector2.up * -MoveSpeed * Time.deltaTime);
        if (transform.position.y <= DestroyYPos)
        {
            Destroy(gameObject);
        }
    }
}
