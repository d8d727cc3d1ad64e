/*
 * Sets the shared damage values that enemies deal, chosen from the difficulty icon flags when the
 * object starts.
 */
using UnityEngine;

public class Enemy_Damage : MonoBehaviour
{
    public static int Staying = 1;

    public static int Body;

    public static int Tan1;
    public static int Tan2;
    public static int Tan3;
    public static int Laser;
    
    public static int Obstacle;
    
    void Start()
    {
        Staying = 1;
        
        // When Icon3.Convert42 is true nothing here is set, so the statics keep their earlier
        // values.
        if(!Icon3.Convert42) //장애물은 노 아이콘(또는 일반모드) 기준설정
        {
            Obstacle = 5;

            //기본 적 피해
            if (!Icon3.Convert21) //몸통, 총알, 레이저 기준
            {
                Body = 20;
                Tan1 = 10;
                Laser = 30;
            }

            //상대방 측 아이콘 기준(Shot&Pain) : 몸통, 총알, 레이저
            if (!Icon3.Convert22)
            {
                Body = 30;
                Tan1 = 15;
                Laser = 40;
            }

            //상대방 측 아이콘 기준(Herculean) : 몸통, 총알, 레이저
            if (!Icon3.Convert23)
            {
                // The checks run in order and each overwrites the previous one, so if several
                // flags are false the later one wins.
                Body = 40;
                Tan1 = 20;
                Laser = 50;
            }
        }
    }
}
