/*
 * Runs a tutorial screen. S slides a notice panel between an open and a closed point once a delay
 * has passed, Q loads the Main scene, and a frame counter spawns items just off the right edge.
 * Update advances Count and Count2 and starts Spawn1 every frame, and the coroutine reads both to
 * decide whether to spawn and which item.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TutorialScreen : MonoBehaviour
{
    Vector3 vector;
    public float Xvector, Yvector;

    public Transform NoticeOpenPoint, NoticeClosePoint;
    public bool NoticeAppear = true;
    public float FollowingSpeed = 0.1f;
    public float AppearDelay = 1.5f;
    public float DisAppearDelay = 1.5f;

    public GameObject BombItemSummon;
    public GameObject SpecielItemSummon1;
    public GameObject SpecielItemSummon2;
    public GameObject LifeItemSummon;
    public int SpawnLimitCommon = 50;

    AudioSource MoveAudio;
    public AudioClip MoveSound;

    public int Count;
    public int Count2;

    void Start()
    {
        MoveAudio = gameObject.AddComponent<AudioSource>();
        MoveAudio.clip = MoveSound;
        MoveAudio.playOnAwake = false;
        MoveAudio.loop = false;
    }

    void Update()
    {
        vector = transform.position;
        Xvector = vector.x;
        Yvector = vector.y;

        transform.position = vector;


        if (Input.GetKeyUp(KeyCode.Q))
        {
            SceneManager.LoadScene("Main");
        }

        if (Input.GetKeyUp(KeyCode.S))
        {
            if(NoticeAppear == true)
            {
                // A toggle is accepted only after the current state's delay has counted down to
                // zero, which is 1.5 s after the last toggle.
                if(AppearDelay <= 0)
                {
                    MoveAudio.Play();
                    NoticeAppear = false;
                    // Resetting DisAppearDelay here also stops the next block from flipping the
                    // panel straight back on the same key press.
                    DisAppearDelay = 1.5f;
                }
            }
            if (NoticeAppear == false)
            {
                if(DisAppearDelay <= 0)
                {
                    MoveAudio.Play();
                    NoticeAppear = true;
                    AppearDelay = 1.5f;
                }
            }
        }

        if (NoticeAppear == true)
        {
            AppearDelay -= Time.deltaTime;

            // With FollowingSpeed at 0.1, each frame closes 10% of the remaining gap, so about 35%
            // is left after 10 frames. The easing rate follows the frame rate.
            transform.position = Vector3.Lerp(vector, NoticeOpenPoint.position, FollowingSpeed);

            if (AppearDelay <= 0)
            {
                AppearDelay = 0;
            }
        }
        if (NoticeAppear == false)
        {
            DisAppearDelay -= Time.deltaTime;

            transform.position = Vector3.Lerp(vector, NoticeClosePoint.position, FollowingSpeed);

            if (DisAppearDelay <= 0)
            {
                DisAppearDelay = 0;
            }
        }

        // Count runs from 0 to 99 in each cycle, and each wrap advances Count2, which picks the
        // item type.
        Count += 1;
        if (Count >= 100)
        {
            Count = 0;
            Count2 += 1;
        }

        if (Count >= 0)
        {
            StartCoroutine("Spawn1");
        }
    }

    public IEnumerator Spawn1()
    {
        // Count2 modulo 4 cycles through BombItemSummon, SpecielItemSummon2, SpecielItemSummon1
        // and then LifeItemSummon. A spawn happens when Count is a multiple of SpawnLimitCommon,
        // so 50 gives two per cycle (at Count 0 and 50) and any value over 99 gives one.
        // SpawnLimitCommon must not be zero.
        if (Count2 % 4 == 0)
        {
            if (Count % (SpawnLimitCommon) == 0)
            {
                yield return new WaitForSeconds(0);
                Instantiate(BombItemSummon, SetPos1(), Quaternion.identity);
            }
        }
        if (Count2 % 4 == 1)
        {
            if (Count % (SpawnLimitCommon) == 0)
            {
                yield return new WaitForSeconds(0);
                Instantiate(SpecielItemSummon2, SetPos1(), Quaternion.identity);
            }
        }
        if (Count2 % 4 == 2)
        {
            if (Count % (SpawnLimitCommon) == 0)
            {
                yield return new WaitForSeconds(0);
                Instantiate(SpecielItemSummon1, SetPos1(), Quaternion.identity);
            }
        }
        if (Count2 % 4 == 3)
        {
            if (Count % (SpawnLimitCommon) == 0)
            {
                yield return new WaitForSeconds(0);
                Instantiate(LifeItemSummon, SetPos1(), Quaternion.identity);
            }
        }
    }

    Vector3 SetPos1()
    {
        float RanY = Random.Range(0.4f, 0.6f);
        float RanX = 1.1f;
        Vector3 WorldPos = new Vector3(RanX, RanY, 0);
        // A viewport x of 1.1 is just past the right edge, and a y of 0.4 to 0.6 is the middle
        // fifth of the height. z is zeroed because a viewport z of 0 lands at the camera's own
        // depth.
        Vector3 worldPos = Camera.main.ViewportToWorldPoint(WorldPos);
        worldPos.z = 0;
        return worldPos;
    }
}
