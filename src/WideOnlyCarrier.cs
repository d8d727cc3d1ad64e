/*
 * Fires a single spread of player bullets from the pool and then deactivates itself, so each
 * activation gives one burst. type picks the pattern: 1 spawns five GetBullet1_3 shots from Point1
 * to Point5, 2 spawns seven GetBullet1_32 shots from Point1 to Point7, and 3 spawns nine
 * GetBullet1_33 shots from all nine points. Each bullet takes its point's position and rotation.
 */
using UnityEngine;

public class WideOnlyCarrier : MonoBehaviour
{
    public int type;
    public Transform Point1;
    public Transform Point2;
    public Transform Point3;
    public Transform Point4;
    public Transform Point5;
    public Transform Point6;
    public Transform Point7;
    public Transform Point8;
    public Transform Point9;

    void Update()
    {
        // While paused or while Player_Life_State.Switch is set, nothing fires and the object
        // stays active, so the burst happens on the first frame both are false.
        if(Player_Life_State.Switch == false && Pause.Switch == false)
        {
            // Any other type value fires nothing and leaves the object active, and each pattern
            // needs only the points it uses to be assigned.
            if(type == 1)
            {
                PlayerWeaponPool.instance.GetBullet1_3(Point1.position, Point1.rotation);
                PlayerWeaponPool.instance.GetBullet1_3(Point2.position, Point2.rotation);
                PlayerWeaponPool.instance.GetBullet1_3(Point3.position, Point3.rotation);
                PlayerWeaponPool.instance.GetBullet1_3(Point4.position, Point4.rotation);
                PlayerWeaponPool.instance.GetBullet1_3(Point5.position, Point5.rotation);

                // Deactivating stops further Update calls, so the burst cannot repeat until the
                // object is enabled again.
                this.gameObject.SetActive(false);
            }


            if(type == 2)
            {
                PlayerWeaponPool.instance.GetBullet1_32(Point1.position, Point1.rotation);
                PlayerWeaponPool.instance.GetBullet1_32(Point2.position, Point2.rotation);
                PlayerWeaponPool.instance.GetBullet1_32(Point3.position, Point3.rotation);
                PlayerWeaponPool.instance.GetBullet1_32(Point4.position, Point4.rotation);
                PlayerWeaponPool.instance.GetBullet1_32(Point5.position, Point5.rotation);
                PlayerWeaponPool.instance.GetBullet1_32(Point6.position, Point6.rotation);
                PlayerWeaponPool.instance.GetBullet1_32(Point7.position, Point7.rotation);

                this.gameObject.SetActive(false);
            }


            if(type == 3)
            {
                PlayerWeaponPool.instance.GetBullet1_33(Point1.position, Point1.rotation);
                PlayerWeaponPool.instance.GetBullet1_33(Point2.position, Point2.rotation);
                PlayerWeaponPool.instance.GetBullet1_33(Point3.position, Point3.rotation);
                PlayerWeaponPool.instance.GetBullet1_33(Point4.position, Point4.rotation);
                PlayerWeaponPool.instance.GetBullet1_33(Point5.position, Point5.rotation);
                PlayerWeaponPool.instance.GetBullet1_33(Point6.position, Point6.rotation);
                PlayerWeaponPool.instance.GetBullet1_33(Point7.position, Point7.rotation);
                PlayerWeaponPool.instance.GetBullet1_33(Point8.position, Point8.rotation);
                PlayerWeaponPool.instance.GetBullet1_33(Point9.position, Point9.rotation);

                this.gameObject.SetActive(false);
            }
        }
    }
}
