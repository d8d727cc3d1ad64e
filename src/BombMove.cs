/*
 * Moves a bomb along its local y axis with a speed that climbs every frame, destroys it five
 * seconds after it first moves, and bursts it into bubble pieces when it touches a "BossShield"
 * collider. Update starts a fresh AccelRotate coroutine on every frame that neither Pause.Switch
 * nor Player_Life_State.Switch blocks, so many copies overlap and share YSpeed. The two trigger
 * callbacks share the inShield flag so that one stay inside a shield bursts only once.
 */
using UnityEngine;
using System.Collections;

public class BombMove : MonoBehaviour
{
    /// <summary>
    /// Grows by 0.6 on each eligible frame, because each coroutine's first step runs at once; after
    /// three such frames it is 1.8 and the bomb moves 1.8 units that frame.
    /// </summary>
    public float YSpeed = 0;
    /// <summary>
    /// Set on the first stay frame inside a "BossShield" collider and cleared on exit, so each
    /// separate entry spawns one burst.
    /// </summary>
    private bool inShield = false;

    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // Starting by name runs the body up to its first yield right away, so speed and
            // position change in the same frame; the call repeats every eligible frame.
            StartCoroutine("AccelRotate");
        }
    }

    public IEnumerator AccelRotate()
    {
        YSpeed += 0.6f;
        // The step is not scaled by Time.deltaTime, so distance per second follows the frame rate.
        transform.Translate(0,YSpeed,0);
        yield return new WaitForSeconds(5.0f);
        // Whichever copy's wait ends first destroys the object; once it is gone, Unity stops the
        // remaining coroutines on it.
        YSpeed = 0;
        Destroy(this.gameObject);
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("BossShield") && !inShield)
        {
            inShield = true;
            // Twenty identical pieces are taken from the pool at the bomb's own position with
            // identity rotation.
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet2(transform.position, Quaternion.identity);
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("BossShield"))
        {
            // Clearing the flag lets a later entry into the shield burst again.
            inShield = false;
        }
    }
}
