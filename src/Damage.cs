/*
 * Keeps the damage values as static fields and rewrites them every frame from the bomb state and
 * the main weapon power level. A high table applies while BombState is true and a low one
 * otherwise. Because the fields are static, every instance writes the same values. Until the first
 * Update runs, the initializer values apply, and for S2 and S3 these differ from both tables.
 */
using UnityEngine;

public class Damage : MonoBehaviour
{
    /// <summary>
    /// Main weapon damage for power levels 0 to 8. Any other level leaves the last value in place,
    /// which is 0 before the first frame.
    /// </summary>
    public static int M1;

    public static int S1 = 10; //Basic Weapon
    public static int S2 = 5;  ////Default Missile 
    public static int S3 = 2;  //Default Chaser

    public static int B1_1 = 500;  //ice bullet Weapon
    public static int B1_2 = 750;  //Fire Bullet Weapon
    public static int B1_CD = 100; //CD거리 삭감

    public static int Sp1 = 3000;  //Charge Mks
    public static int Sp2 = 100;   //Cock Bullet,  Delay * 2/3
    public static int Sp3 = 2000;  //Celeb Power


    void Update()
    {
        // Bomb table: M1 climbs from 30 at level 0 to 60 at level 8. For example, level 5 gives
        // 46.
        if (Player_Bomb_State.BombState)
        {
            if (Player_Life_State.MainWeaponPowerLevel == 0)
            {
                M1 = 30;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 1)
            {
                M1 = 33;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 2)
            {
                M1 = 36;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 3)
            {
                M1 = 39;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 4)
            {
                M1 = 42;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 5)
            {
                M1 = 46;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 6)
            {
                M1 = 50;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 7)
            {
                M1 = 55;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 8)
            {
                M1 = 60;
            }

            // These match the field initializers except S2 and S3, which are raised here to 10 and
            // 5.
            S1 = 10; //Basic Weapon
            S2 = 10;  ////Default Missile 
            S3 = 5;  //Default Chaser

            B1_1 = 500;  //ice bullet Weapon
            B1_2 = 750;  //Fire Bullet Weapon
            B1_CD = 100; //CD거리 삭감

            Sp1 = 3000;  //Charge Mks
            Sp2 = 100;   //Cock Bullet,  Delay * 2/3
            Sp3 = 2000;  //Celeb Power
        }

        // Normal table: M1 goes up by one every few levels. It is 3 for levels 0 to 2, 4 for 3 to
        // 5, 5 for 6 and 7, and 6 for 8.
        if (!Player_Bomb_State.BombState)
        {
            if (Player_Life_State.MainWeaponPowerLevel == 0)
            {
                M1 = 3;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 1)
            {
                M1 = 3;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 2)
            {
                M1 = 3;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 3)
            {
                M1 = 4;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 4)
            {
                M1 = 4;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 5)
            {
                M1 = 4;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 6)
            {
                M1 = 5;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 7)
            {
                M1 = 5;
            }
            if (Player_Life_State.MainWeaponPowerLevel == 8)
            {
                M1 = 6;
            }

            // The S and Sp values are a fifth of the bomb table, so Sp1 3000 becomes 600. The B1
            // values are two fifths, so B1_1 500 becomes 200.
            S1 = 2;
            S2 = 2;
            S3 = 1;
            B1_1 = 200;
            B1_2 = 300;
            B1_CD = 40; //CD거리 삭감
            
            Sp1 = 600;
            Sp2 = 20;
            Sp3 = 400;
        }
    }
}
