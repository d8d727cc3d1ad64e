/*
 * Spawns a volley of big stones just past the right screen edge every 240 counted frames while the
 * boss attack is running, then spawns one sound object. Update checks pause, player state and
 * several static boss and Icon3 flags, advances two frame counters, rolls a random point index,
 * and hands it to whichever Icon3 pattern flag is false. The four SetPosRightPoint methods turn
 * fixed viewport positions into world positions through Camera.main. FireCount and FireCount2 are
 * the only state kept between frames.
 */
using UnityEngine;

public class BigStoneSummonPoint : MonoBehaviour
{   
    
    /// <summary>
    /// Rerolled on every frame that passes the gates, but only its value on a firing frame is used.
    /// Values 1 to 4 pick a point, or the point left out; 5 and 6 occur only in the two-stone
    /// range.
    /// </summary>
    public int FirePointSelect;

    /// <summary>
    /// Cloned with Instantiate for every stone, so each volley creates new objects.
    /// </summary>
    public GameObject BigStone;

    /// <summary>
    /// Spawned once per volley at this object's position, even when no stone branch matched the
    /// roll.
    /// </summary>
    public GameObject BigStoneSummonSound;

    /// <summary>
    /// Counts frames within a 120-frame cycle, from 1 up to 120, and is reset to 0 on the frame it
    /// reaches 120.
    /// </summary>
    public int FireCount;
       
    /// <summary>
    /// Counts completed 120-frame cycles; only even values allow a volley, which halves the rate.
    /// </summary>
    public int FireCount2;

    /// <summary>
    /// Counts frames, not seconds, so the time between volleys depends on the frame rate.
    /// </summary>
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {            
            // Each side pairs one boss class with an Icon3 flag, so either set of statics can
            // enable the attack. Any frame that fails one of the nested checks leaves both
            // counters where they are.
            if ((Icon3.Convert11 == false && BossesBody_Common.isHitTime == true) || (Icon3.Convert12 == false && BossesBody.isHitTime == true))
            {
                if ((Icon3.Convert11 == false && BossesAttack_Common._3BossMainAttackState == true) || (Icon3.Convert12 == false && BossesAttack._3BossMainAttackState == true))
                {
                    if ((Icon3.Convert11 == false && BossesBody_Common._1PhaseHP > 0 && BossesBody_Common._1Phase == false) || (Icon3.Convert12 == false && BossesBody._1PhaseHP > 0 && BossesBody._1Phase == false))
                    {
                        // Always passes when Convert12 is false; with only Convert11 false it also
                        // needs TextBoxManager3.OnOffDelay at zero or below.
                        if ((Icon3.Convert11 == false && TextBoxManager3.OnOffDelay <= 0) || Icon3.Convert12 == false)
                        {
                            FireCount++;

                            // Trace: on the 120th counted frame FireCount2 becomes 1 and FireCount
                            // 0, and the odd cycle blocks firing. The first volley comes on frame
                            // 240, with FireCount2 at 2, and then every 240 frames.
                            if (FireCount >= 120)
                            {
                                FireCount2++;
                                FireCount = 0;
                            }

                            // Integer Random.Range excludes the upper bound, giving 1 to 4 here
                            // and 1 to 6 below. When Convert22 is also false, the second roll
                            // replaces this one.
                            if (Icon3.Convert21 == false || Icon3.Convert23 == false)
                            {
                                FirePointSelect = Random.Range(1, 5);
                            }

                            if (Icon3.Convert22 == false)
                            {
                                FirePointSelect = Random.Range(1, 7);
                            }
                            

                            // FireCount is incremented before this check, so it is 0 only on the
                            // reset frame. Together with the even-cycle test this is true once per
                            // 240 frames.
                            if (FireCount2 % 2 == 0 && FireCount % 120 == 0)
                            {
                                // One stone at the rolled point; a roll of 5 or 6 from the wider
                                // range spawns nothing here.
                                if (Icon3.Convert21 == false)
                                {
                                    if (FirePointSelect == 1)
                                    { Instantiate(BigStone, SetPosRightPoint1(), this.transform.rotation); }

                                    if (FirePointSelect == 2)
                                    { Instantiate(BigStone, SetPosRightPoint2(), this.transform.rotation); }

                                    if (FirePointSelect == 3)
                                    { Instantiate(BigStone, SetPosRightPoint3(), this.transform.rotation); }

                                    if (FirePointSelect == 4)
                                    { Instantiate(BigStone, SetPosRightPoint4(), this.transform.rotation); }
                                }

                                // Two stones; the six rolls cover all six pairs of the four
                                // points, e.g. roll 3 gives points 2 and 3.
                                if (Icon3.Convert22 == false)
                                {
                                    if (FirePointSelect == 1)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint1(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint3(), this.transform.rotation);
                                    }

                                    if (FirePointSelect == 2)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint2(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint4(), this.transform.rotation);
                                    }

                                    if (FirePointSelect == 3)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint2(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint3(), this.transform.rotation);
                                    }

                                    if (FirePointSelect == 4)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint1(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint4(), this.transform.rotation);
                                    }

                                    if (FirePointSelect == 5)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint1(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint2(), this.transform.rotation);
                                    }

                                    if (FirePointSelect == 6)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint3(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint4(), this.transform.rotation);
                                    }

                                }

                                // Three stones, leaving out the point whose number was rolled,
                                // e.g. roll 2 spawns at points 1, 3 and 4.
                                if (Icon3.Convert23 == false)
                                {
                                    if (FirePointSelect == 1)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint2(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint3(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint4(), this.transform.rotation);
                                    }

                                    if (FirePointSelect == 2)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint1(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint3(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint4(), this.transform.rotation);
                                    }

                                    if (FirePointSelect == 3)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint1(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint2(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint4(), this.transform.rotation);
                                    }

                                    if (FirePointSelect == 4)
                                    {
                                        Instantiate(BigStone, SetPosRightPoint1(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint2(), this.transform.rotation);
                                        Instantiate(BigStone, SetPosRightPoint3(), this.transform.rotation);
                                    }
                                }
                                // Runs once per firing frame whatever pattern blocks ran, so
                                // several false pattern flags still give one sound.
                                Instantiate(BigStoneSummonSound, this.transform.position, this.transform.rotation);
                            }

                        }
                    }
                }
                
            }
        }
    }
    /// <summary>
    /// The value named y is passed as the viewport x, so 1.1 puts the point a tenth of the screen
    /// width past the right edge. The value named x sets the height, with 0 at the bottom edge. z
    /// is forced to 0 afterwards so the stone sits on the 2D plane. Needs a camera tagged
    /// MainCamera, because Camera.main is null without one.
    /// </summary>
    Vector3 SetPosRightPoint1()
    {
        float x = 0f;
        float y = 1.1f;
        Vector3 RightPoint = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        RightPoint.z = 0f;

        return RightPoint;
    }

    /// <summary>
    /// Same right-edge x, one third of the way up the screen.
    /// </summary>
    Vector3 SetPosRightPoint2()
    {
        float x = 0.33f;
        float y = 1.1f;
        Vector3 RightPoint = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        RightPoint.z = 0f;

        return RightPoint;
    }

    /// <summary>
    /// Same right-edge x, two thirds of the way up.
    /// </summary>
    Vector3 SetPosRightPoint3()
    {
        float x = 0.66f;
        float y = 1.1f;
        Vector3 RightPoint = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        RightPoint.z = 0f;

        return RightPoint;
    }

    /// <summary>
    /// Top edge. With point 1 at the bottom, the four points are spaced evenly at thirds of the
    /// screen height.
    /// </summary>
    Vector3 SetPosRightPoint4()
    {
        float x = 1f;
        float y = 1.1f;
        Vector3 RightPoint = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        RightPoint.z = 0f;

        return RightPoint;
    }

}
