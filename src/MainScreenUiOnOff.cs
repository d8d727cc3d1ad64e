/*
 * Slides the title, menu, bottom bar and one of two character images between appear and disappear
 * points, toggled with Q. Start picks the character from ScreenCharaRandomSelect.RandomNumber, so
 * that Start must run first. Each frame, Update records the current positions, starts the
 * coroutine for the current direction and stops the opposite one. Each coroutine moves its objects
 * a FollowingSpeed fraction toward the target on a later frame, which gives an ease-out slide. The
 * static AppearOnOff and CharaAppearOnly are always changed together here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MainScreenUiOnOff : MonoBehaviour
{
    /// <summary>
    /// Fraction of the remaining distance covered per step: at 0.1, an object 100 units away is 90
    /// away after one step and 81 after two.
    /// </summary>
    public float FollowingSpeed = 0.1f;
    /// <summary>
    /// Cooldown after a Q toggle; Start sets it to 0 so the first press works at once.
    /// </summary>
    public float OnOffDelay = 2f;
    public Vector3 Vector_Title;
    public Vector3 Vector_Menu;
    public Vector3 Vector_Chara;
    public Vector3 Vector_Bottom;

    public bool Chara_DefaultOnOff;
    public bool Chara_SchoolUniformOnOff;


    public GameObject Title;
    public GameObject Menu;
    public GameObject Chara_Defalut;
    public GameObject Chara_SchoolUniform;
    public GameObject Bottom;


    public Transform TitleAppearPoint;
    public Transform TitleDisappearPoint;
    public Transform MenuAppearPoint;
    public Transform MenuDisappearPoint;
    public Transform CharaAppearPoint;
    public Transform CharaDisappearPoint;
    public Transform BottomAppearPoint;
    public Transform BottomDisappearPoint;

    public static bool AppearOnOff;
    public static bool CharaAppearOnly;



    void Start()
    {
        AppearOnOff = true;
        CharaAppearOnly = true;

        OnOffDelay = 0;

        // RandomNumber 1 shows the school uniform and 2 to 20 the default outfit; any other value,
        // such as 0 before ScreenCharaRandomSelect.Start runs, leaves both flags false.
        if(ScreenCharaRandomSelect.RandomNumber == 1)
        {
            Chara_DefaultOnOff = false;
            Chara_SchoolUniformOnOff = true;

            Chara_SchoolUniform.gameObject.SetActive(true);
            Chara_Defalut.gameObject.SetActive(false);
        }

        if (ScreenCharaRandomSelect.RandomNumber >= 2 && ScreenCharaRandomSelect.RandomNumber <= 20)
        {
            Chara_DefaultOnOff = true;
            Chara_SchoolUniformOnOff = false;

            Chara_SchoolUniform.gameObject.SetActive(false);
            Chara_Defalut.gameObject.SetActive(true);
        }
    }

    void Update()
    {
        // The positions captured here are read by the coroutines when they resume, after this
        // Update.
        Vector_Title = Title.gameObject.transform.position;
        Vector_Menu = Menu.gameObject.transform.position;

        if (Chara_DefaultOnOff)
        {
            Vector_Chara = Chara_Defalut.gameObject.transform.position;
        }

        if (Chara_SchoolUniformOnOff)
        {
            Vector_Chara = Chara_SchoolUniform.gameObject.transform.position;
        }

        Vector_Bottom = Bottom.gameObject.transform.position;


        // Counts down in scaled time, so the cooldown stalls while Time.timeScale is 0.
        OnOffDelay -= Time.deltaTime;

        //Appear
        if (AppearOnOff == true)
        {
            // StopCoroutine by name stops every coroutine started under that name, so pending
            // steps toward the other target are dropped when the direction changes.
            StartCoroutine("AppearMove");
            StopCoroutine("DisappearMove");

            // Q is ignored until the 2 second cooldown runs out; the delay is clamped at 0 so it
            // does not keep growing negative.
            if(OnOffDelay <= 0)
            {
                OnOffDelay = 0;

                if (Input.GetKeyDown(KeyCode.Q))
                {

                    CharaAppearOnly = false;
                    AppearOnOff = false;

                    OnOffDelay = 2;
                }
            }




        }

        //Disappear
        if (AppearOnOff == false)
        {
            StopCoroutine("AppearMove");
            StartCoroutine("DisappearMove");

            if (OnOffDelay <= 0)
            {
                OnOffDelay = 0;

                if (Input.GetKeyDown(KeyCode.Q))
                {
                    CharaAppearOnly = true;
                    AppearOnOff = true;

                    OnOffDelay = 2;
                }
            }
        }



        if (CharaAppearOnly == true)
        {
            StartCoroutine("CharaAppearMove");
            StopCoroutine("CharaDisappearMove");
        }

        if (CharaAppearOnly == false)
        {
            StopCoroutine("CharaAppearMove");
            StartCoroutine("CharaDisappearMove");
        }
    }

    IEnumerator AppearMove()
    {
        // Waits until at least a later frame, then makes one Lerp step; a fresh coroutine is
        // started every frame, so the steps repeat until the target is reached.
        yield return new WaitForSeconds(0);

        Title.gameObject.transform.position = Vector3.Lerp(Vector_Title, TitleAppearPoint.position, FollowingSpeed);
        Menu.gameObject.transform.position = Vector3.Lerp(Vector_Menu, MenuAppearPoint.position, FollowingSpeed);
        Bottom.gameObject.transform.position = Vector3.Lerp(Vector_Bottom, BottomAppearPoint.position, FollowingSpeed);
    }

    IEnumerator DisappearMove()
    {
        yield return new WaitForSeconds(0);

        Title.gameObject.transform.position = Vector3.Lerp(Vector_Title, TitleDisappearPoint.position, FollowingSpeed);
        Menu.gameObject.transform.position = Vector3.Lerp(Vector_Menu, MenuDisappearPoint.position, FollowingSpeed);
        Bottom.gameObject.transform.position = Vector3.Lerp(Vector_Bottom, BottomDisappearPoint.position, FollowingSpeed);
    }
    IEnumerator CharaAppearMove()
    {
        yield return new WaitForSeconds(0);

        if (Chara_DefaultOnOff)
        {
            Chara_Defalut.gameObject.transform.position = Vector3.Lerp(Vector_Chara, CharaAppearPoint.position, FollowingSpeed);
        }

        if (Chara_SchoolUniformOnOff)
        {
            Chara_SchoolUniform.gameObject.transform.position = Vector3.Lerp(Vector_Chara, CharaAppearPoint.position, FollowingSpeed);
        }
    }

    IEnumerator CharaDisappearMove()
    {
        yield return new WaitForSeconds(0);

        if (Chara_DefaultOnOff)
        {
            Chara_Defalut.gameObject.transform.position = Vector3.Lerp(Vector_Chara, CharaDisappearPoint.position, FollowingSpeed);
        }

        if (Chara_SchoolUniformOnOff)
        {
            Chara_SchoolUniform.gameObject.transform.position = Vector3.Lerp(Vector_Chara, CharaDisappearPoint.position, FollowingSpeed);
        }
    }
}
