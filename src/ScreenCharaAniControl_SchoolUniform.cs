/*
 * Uses the same timing as the default character's controller, but with five choices, the third of
 * which sets ShakeBody. Every 6 seconds a new AniNumber is rolled, and each frame the matching
 * Animator bool is set true and the other four false.
 */
using UnityEngine;

public class ScreenCharaAniControl_SchoolUniform : MonoBehaviour
{


    public int AniNumber;

    public float AniChangeTime = 6;

    public Animator _Animator;

    // Start is called before the first frame update
    void Start()
    {
        // Random.Range(1, 6) yields 1 to 5 with equal chance; a new roll can equal the old one, so
        // an animation may run for 12 seconds or more.
        AniNumber = Random.Range(1, 6);
    }

    // Update is called once per frame
    void Update()
    {
        AniChangeTime -= Time.deltaTime;

        // AniChangeTime counts down in scaled time, and the reset to 6 discards any overshoot
        // below zero.
        if(AniChangeTime <= 0)
        {
            AniNumber = Random.Range(1, 6);

            AniChangeTime = 6;
        }

        // The bools are set every frame, not only when the number changes, so the Animator always
        // sees the current choice.
        if(AniNumber == 1)
        {
            _Animator.SetBool("Idle", true);
            _Animator.SetBool("Breath", false);
            _Animator.SetBool("ShakeBody", false);
            _Animator.SetBool("WindR", false);
            _Animator.SetBool("WindL", false);

        }

        if(AniNumber == 2)
        {
            _Animator.SetBool("Idle", false);
            _Animator.SetBool("Breath", true);
            _Animator.SetBool("ShakeBody", false);
            _Animator.SetBool("WindR", false);
            _Animator.SetBool("WindL", false);

        }

        if (AniNumber == 3)
        {
            _Animator.SetBool("Idle", false);
            _Animator.SetBool("Breath", false);
            _Animator.SetBool("ShakeBody", true);
            _Animator.SetBool("WindR", false);
            _Animator.SetBool("WindL", false);

        }

        if (AniNumber == 4)
        {
            _Animator.SetBool("Idle", false);
            _Animator.SetBool("Breath", false);
            _Animator.SetBool("ShakeBody", false);
            _Animator.SetBool("WindR", true);
            _Animator.SetBool("WindL", false);

        }

        if(AniNumber == 5)
        {
            _Animator.SetBool("Idle", false);
            _Animator.SetBool("Breath", false);
            _Animator.SetBool("ShakeBody", false);
            _Animator.SetBool("WindR", false);
            _Animator.SetBool("WindL", true);

        }


    }
}
