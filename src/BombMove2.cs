/*
 * Drives a bomb that speeds up along its local y axis every unpaused frame, is destroyed three
 * seconds after it first moves, and breaks into forty bubble pieces the first time it stays inside
 * a "BossShield" collider. Update launches a new AccelRotate coroutine on every frame that
 * Pause.Switch and Player_Life_State.Switch both allow; each copy adds to the shared YSpeed and
 * moves the bomb at once, then waits. The burst is guarded by shieldBurst, which nothing in this
 * class resets, so a bomb bursts at most once in its life.
 */
using UnityEngine;
using System.Collections;

public class BombMove2 : MonoBehaviour
{
    /// <summary>
    /// Rises by 0.6 each eligible frame; after five frames it is 3.0, so that frame's step is 3
    /// units and the total distance so far is 0.6+1.2+1.8+2.4+3.0 = 9 units.
    /// </summary>
    public float YSpeed = 0;
    /// <summary>
    /// Latches true at the first burst and stays true until the object is destroyed, since there is
    /// no exit handler here to clear it.
    /// </summary>
    private bool shieldBurst = false;

    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // Starting by string name runs the body to its first yield right away; the overlapping
            // copies all read and write the same YSpeed.
            StartCoroutine("AccelRotate");
        }
    }

    public IEnumerator AccelRotate()
    {
        YSpeed += 0.6f;
        // Movement is per frame, not per second, so a higher frame rate carries the bomb farther
        // in the same time.
        transform.Translate(0, YSpeed, 0);
        // Three seconds after the first copy started, its wait ends and it destroys the object,
        // which also ends every other copy still waiting.
        yield return new WaitForSeconds(3.0f);
        YSpeed = 0;
        Destroy(this.gameObject);
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        // The flag is tested first, so once it is set the tag comparison is skipped on later stay
        // frames.
        if (!shieldBurst && collision.CompareTag("BossShield"))
        {
            shieldBurst = true;
            // Forty identical GetBullet3 requests follow, all at the bomb's current position with
            // identity rotation.
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet3(transform.position, Quaternion.identity);
        }
    }
}
