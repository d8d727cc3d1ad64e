/*
 * Cycles a pulsing highlight through six steps of a how-to-play screen and returns to the "Main"
 * scene when Q is pressed. Each frame, Update moves a shared alpha up or down by 3 between 150 and
 * about 250. It also counts up a timer that, every 8 seconds, moves to the next step and spawns an
 * effect object under this transform. The current step number then picks one image from each set
 * to show at the pulsing alpha, and all others in that set are set to alpha 0. Which of the Ko and
 * JPN sets is written depends on the static Icon4.BtnCount4; the En set is written on every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HowToPlay : MonoBehaviour
{
    /// <summary>
    /// Step images drawn in yellow when Icon4.BtnCount4 is 1; index N is highlighted on step N. In
    /// that case all six get a color every frame, so an unassigned one makes the assignment throw.
    /// </summary>
    public Image Ko1;
    public Image Ko2;
    public Image Ko3;
    public Image Ko4;
    public Image Ko5;
    public Image Ko6;

    /// <summary>
    /// Step images drawn in yellow when Icon4.BtnCount4 is 2, written the same way as the Ko set.
    /// The Ko and JPN sets are both written whenever BtnCount4 is 1 or 2.
    /// </summary>
    public Image JPN1;
    public Image JPN2;
    public Image JPN3;
    public Image JPN4;
    public Image JPN5;
    public Image JPN6;

    /// <summary>
    /// Step images drawn in white. They are written on every frame whatever Icon4.BtnCount4 holds.
    /// </summary>
    public Image En1;
    public Image En2;
    public Image En3;
    public Image En4;
    public Image En5;
    public Image En6;

    /// <summary>
    /// Template cloned each time the 8-second timer fires. It must be assigned, or Instantiate
    /// throws.
    /// </summary>
    public GameObject EffectSound;

    /// <summary>
    /// Alpha shared by the highlighted image of each set. It starts at 255, but the first Update
    /// makes it 252, and after that it stays between 150 and 252.
    /// </summary>
    public byte AlphaValue = 255;
    /// <summary>
    /// Direction of the pulse: true while the alpha is rising, false while it is falling.
    /// </summary>
    public bool Switch = true;
    public bool AlphaChange = true;
    /// <summary>
    /// Seconds since the last step change; reset to 0 each time it reaches 8.
    /// </summary>
    public float DelayTime;
    /// <summary>
    /// Current step, kept in 1..6, which picks which image index is highlighted.
    /// </summary>
    public int NoticeCount = 1;


    /// <summary>
    /// Runs the scene check, then the alpha pulse, then the step timer, then the colour writes, so
    /// each frame's colours use that frame's alpha and step.
    /// </summary>
    void Update()
    {
        //Qキーでメイン画面に
        if (Input.GetKeyDown(KeyCode.Q))
        {
            // LoadScene takes effect only after this frame, so the rest of Update still runs once.
            SceneManager.LoadScene("Main");
        }

        //アルファ値の変更
        if (Switch == true && AlphaValue < 250)
        {
            // The step is per frame, not per second. At 60 fps a sweep from 150 to 249 takes 33
            // frames, about half a second, so the pulse speed depends on frame rate.
            AlphaValue += 3;
        }
        // This check runs after the increment, so the turn happens in the same frame. From 249 the
        // alpha goes up to 252, Switch becomes false, and the block below brings it back to 249
        // before any image is coloured.
        if (AlphaValue >= 250)
        {
            Switch = false;
        }
        if (Switch == false)
        {
            // On the first frame, 255 is not below 250, so nothing is added; Switch turns false
            // here and 255 becomes 252.
            AlphaValue -= 3;
            // The falling values from 252 reach exactly 150 after 34 steps. The clamp still keeps
            // the floor at 150 whatever value the fall starts from, and the direction flips to
            // rising.
            if (AlphaValue <= 150)
            {
                AlphaValue = 150;
                Switch = true;
            }
        }

        //8秒毎に注目を集める
        DelayTime += Time.deltaTime;
        // Setting the timer back to 0, not subtracting 8, drops the overshoot. Each step therefore
        // lasts slightly more than 8 seconds.
        if (DelayTime >= 8)
        {
            DelayTime = 0;
            NoticeCount++;
            // The clone is created at this object's local position. The lines below then parent it
            // and move it to this object's origin.
            GameObject Efect = Instantiate(EffectSound, transform.localPosition, Quaternion.identity);
            // The parent setter keeps the world position, so the local position has to be set
            // after parenting for the clone to sit at the origin.
            Efect.transform.parent = transform;
            Efect.transform.localPosition = new Vector3(0f, 0f, 0f);
            // Scale is set after parenting, so it is relative to this object's scale.
            Efect.transform.localScale = new Vector3(3, 3, 1);
            // NoticeCount is raised before this wrap, so step 6 moves on to 1 and the blocks below
            // only ever see 1 to 6.
            if (NoticeCount > 6)
            {
                NoticeCount = 1;
            }
        }
        // Exactly one of the six blocks runs per frame. Block N gives index N of each written set
        // the pulsing alpha and sets the other five to alpha 0.
        if (NoticeCount == 1)
        {
            // If BtnCount4 is neither 1 nor 2, neither branch runs. The Ko and JPN images then
            // keep whatever colours they had last.
            if (Icon4.BtnCount4 == 1)
            {
                // The RGB of the zero-alpha entries does not change what is seen, because those
                // images are fully transparent.
                Ko1.color = new Color32(255, 255, 0, AlphaValue);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);

                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }
            // Same layout as the branch above with the roles swapped: the JPN image is lit and the
            // whole Ko set is hidden.
            if (Icon4.BtnCount4 == 2)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);

                JPN1.color = new Color32(255, 255, 0, AlphaValue);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }

            // This sits outside both language checks, so the En image for the current step pulses
            // in white whatever BtnCount4 holds.
            En1.color = new Color32(255, 255, 255, AlphaValue);
            En2.color = new Color32(255, 255, 0, 0);
            En3.color = new Color32(255, 255, 0, 0);
            En4.color = new Color32(255, 255, 0, 0);
            En5.color = new Color32(255, 255, 0, 0);
            En6.color = new Color32(255, 255, 0, 0);
        }
        // Step 2: index 2 of each written set takes the pulse.
        if (NoticeCount == 2)
        {
            if (Icon4.BtnCount4 == 1)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, AlphaValue);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);

                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }
            if (Icon4.BtnCount4 == 2)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);
                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, AlphaValue);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }

            En1.color = new Color32(255, 255, 0, 0);
            En2.color = new Color32(255, 255, 255, AlphaValue);
            En3.color = new Color32(255, 255, 0, 0);
            En4.color = new Color32(255, 255, 0, 0);
            En5.color = new Color32(255, 255, 0, 0);
            En6.color = new Color32(255, 255, 0, 0);
        }
        // Step 3: index 3 of each written set takes the pulse.
        if (NoticeCount == 3)
        {
            if (Icon4.BtnCount4 == 1)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, AlphaValue);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);

                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }
            if (Icon4.BtnCount4 == 2)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);
                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, AlphaValue);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }

            En1.color = new Color32(255, 255, 0, 0);
            En2.color = new Color32(255, 255, 0, 0);
            En3.color = new Color32(255, 255, 255, AlphaValue);
            En4.color = new Color32(255, 255, 0, 0);
            En5.color = new Color32(255, 255, 0, 0);
            En6.color = new Color32(255, 255, 0, 0);
        }
        // Step 4: index 4 of each written set takes the pulse.
        if (NoticeCount == 4)
        {
            if (Icon4.BtnCount4 == 1)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, AlphaValue);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);

                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }
            if (Icon4.BtnCount4 == 2)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);

                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, AlphaValue);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }

            En1.color = new Color32(255, 255, 0, 0);
            En2.color = new Color32(255, 255, 0, 0);
            En3.color = new Color32(255, 255, 0, 0);
            En4.color = new Color32(255, 255, 255, AlphaValue);
            En5.color = new Color32(255, 255, 0, 0);
            En6.color = new Color32(255, 255, 0, 0);
        }
        // Step 5: index 5 of each written set takes the pulse.
        if (NoticeCount == 5)
        {
            if (Icon4.BtnCount4 == 1)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, AlphaValue);
                Ko6.color = new Color32(255, 255, 0, 0);

                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }
            if (Icon4.BtnCount4 == 2)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);

                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, AlphaValue);
                JPN6.color = new Color32(255, 255, 0, 0);
            }

            En1.color = new Color32(255, 255, 0, 0);
            En2.color = new Color32(255, 255, 0, 0);
            En3.color = new Color32(255, 255, 0, 0);
            En4.color = new Color32(255, 255, 0, 0);
            En5.color = new Color32(255, 255, 255, AlphaValue);
            En6.color = new Color32(255, 255, 0, 0);
        }
        // Step 6, the last before the timer wraps back to step 1: index 6 of each written set
        // takes the pulse.
        if (NoticeCount == 6)
        {
            if (Icon4.BtnCount4 == 1)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, AlphaValue);
                

                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, 0);
            }
            if (Icon4.BtnCount4 == 2)
            {
                Ko1.color = new Color32(255, 255, 0, 0);
                Ko2.color = new Color32(255, 255, 0, 0);
                Ko3.color = new Color32(255, 255, 0, 0);
                Ko4.color = new Color32(255, 255, 0, 0);
                Ko5.color = new Color32(255, 255, 0, 0);
                Ko6.color = new Color32(255, 255, 0, 0);

                JPN1.color = new Color32(255, 255, 0, 0);
                JPN2.color = new Color32(255, 255, 0, 0);
                JPN3.color = new Color32(255, 255, 0, 0);
                JPN4.color = new Color32(255, 255, 0, 0);
                JPN5.color = new Color32(255, 255, 0, 0);
                JPN6.color = new Color32(255, 255, 0, AlphaValue);
            }

            En1.color = new Color32(255, 255, 0, 0);
            En2.color = new Color32(255, 255, 0, 0);
            En3.color = new Color32(255, 255, 0, 0);
            En4.color = new Color32(255, 255, 0, 0);
            En5.color = new Color32(255, 255, 0, 0);
            // This is the last write of the frame, so the colours set here stay on screen until
            // the next Update.
            En6.color = new Color32(255, 255, 255, AlphaValue);
        }
    }
}
