/*
 * Controls a falling projectile and its fragments, with behaviour chosen by TypeNumber. Type 1
 * stretches as it falls, and its fall speed drops by DropYSpeedAccel every frame. When it passes
 * just below the view, or touches an object tagged obstacle, it is destroyed and spawns
 * StrikeEffect plus eleven BombingTan copies at one point. Type 2 moves along its local y at a
 * speed and z angle picked once in Start. Any spawned copy running type 2 therefore picks its own
 * values and heads its own way.
 */
using UnityEngine;

public class StrikeEffectAndFirePoint : MonoBehaviour
{
    public int TypeNumber;
    public GameObject StrikeEffect;
    public Transform EffectPoint;
    public float DropYSpeed;
    public float DropYSpeedAccel;
    public float ScaleValue;
    public float MinBombingYSpeed;
    public float MaxBombingYSpeed;
    public float BombingYSpeed;
    public float MinBombingRotate;
    public float MaxBombingRotate;
    public float BombingRotate;
    public GameObject BombingTan;
    public Transform BombingTanPoint;

    private void Start()
    {
        // Type 2 draws its values once here. Type 1 relies on the inspector values of DropYSpeed
        // and ScaleValue.
        if(TypeNumber == 2)
        {
            BombingYSpeed = Random.Range(MinBombingYSpeed, MaxBombingYSpeed);
            BombingRotate = Random.Range(MinBombingRotate, MaxBombingRotate);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                if (TypeNumber == 1)
                {
                    // The cap is applied after the scale is set. Once capped, each frame goes from
                    // 60 to 61, sets the scale to (30.5, 61) and clamps back to 60.
                    ScaleValue += 1f;
                    transform.localScale = new Vector3(ScaleValue / 2, ScaleValue, 0);
                    if (ScaleValue >= 60)
                    {
                        ScaleValue = 60;
                    }
                    transform.Translate(0f, DropYSpeed * Time.deltaTime, 0f);
                    // The speed change is per frame, not per second. For example, starting at 0
                    // with DropYSpeedAccel 2, the speed is -2, -4, -6 and so on, so the fall keeps
                    // speeding up.
                    DropYSpeed -= DropYSpeedAccel;

                    Vector3 objectPoint = Camera.main.WorldToViewportPoint(this.transform.position);
                    // A viewport y of -0.05 is just below the bottom edge.
                    if (objectPoint.y <= -0.05)
                    {
                        // Destroy takes effect at the end of the frame, so the Instantiate calls
                        // and the position write below still run.
                        Destroy(this.gameObject);
                        Instantiate(StrikeEffect, EffectPoint.position, EffectPoint.rotation);

                        // Spawns eleven BombingTan copies, all with the same position and
                        // rotation.
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                        Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
                    }
                    transform.position = Camera.main.ViewportToWorldPoint(objectPoint);
                }

                if(TypeNumber == 2)
                {
                    // The first frame moves along the rotation the object was spawned with; later
                    // frames move along the BombingRotate angle set just below.
                    transform.Translate(0f, BombingYSpeed * Time.deltaTime, 0f);
                    transform.rotation = Quaternion.Euler(0f, 0f, BombingRotate);
                }
            }
        }
    }

    //　衝突時処理
    public void OnTriggerEnter2D(Collider2D collision)
    {
        //当たったオブジェクトのタグが"obstacle"だったら
        if (collision.CompareTag("obstacle"))
        {
            // Handles an obstacle hit the same way as passing the bottom edge: the effect and
            // eleven copies are spawned and the object is removed at the end of the frame. This
            // applies to every TypeNumber, not only type 1.
            Destroy(this.gameObject);
            Instantiate(StrikeEffect, EffectPoint.position, EffectPoint.rotation);

            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
            Instantiate(BombingTan, BombingTanPoint.position, BombingTanPoint.rotation);
        }
    }
}
