/*
 * While the object overlaps a "Gravity Zone" trigger, moves it toward the shared
 * Gravity_Point.Playervector at MovingValue units per second, stepping each axis on its own;
 * outside a zone it stays still. ConnectingState is cleared by OnTriggerStay2D and set again by
 * OnTriggerExit2D.
 */
using UnityEngine;

public class Dragged : MonoBehaviour
{
    private Vector3 vector;
    public float Xvector;
    public float Yvector;
    public float MovingValue = 1.5f;

    public bool ConnectingState = true;

    // Update is called once per frame
    private void Update()
    {
        vector = transform.position;
        Xvector = vector.x;
        Yvector = vector.y;
        transform.position = vector;

        // Subtracting MovingValue here and adding it back in the x checks below makes those checks
        // compare against the current x.
        vector.x -= MovingValue;

        if (!ConnectingState)
        {
            // An exactly equal coordinate on either axis produces no step on that axis.
            if (Gravity_Point.Playervector.y > vector.y) { transform.Translate(Vector3.up * Time.deltaTime * MovingValue); }

            if (Gravity_Point.Playervector.y < vector.y) { transform.Translate(Vector3.down * Time.deltaTime * MovingValue); }

            if (Gravity_Point.Playervector.x < vector.x + MovingValue) { transform.Translate(Vector3.left * Time.deltaTime * MovingValue); }

            if (Gravity_Point.Playervector.x > vector.x + MovingValue) { transform.Translate(Vector3.right * Time.deltaTime * MovingValue); }
        }
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("Gravity Zone")) { ConnectingState = false; }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("Gravity Zone")) { ConnectingState = true; }
    }
}
