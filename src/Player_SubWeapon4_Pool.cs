using System.Collections.Generic;
using UnityEngine;

//탄막
public class Player_SubWeapon4_Pool : MonoBehaviour
{
    public GameObject SubWeapon;  
    public static Player_SubWeapon4_Pool instance;

    private List<GameObject> bullets = new List<GameObject>();  //리스트

    //초기화
    void Awake()
    {
      
        
        if (Icon3.Convert31 == false)
            Destroy(gameObject);
    }

 
    void Start()
    {
        if (instance == null)     //인스턴스 없을 시
        {
            instance = this;    //자신을 인스턴스로 받기
        }
        CreateBullets(30);        //오브젝트 30개 생성
    }

    //오브젝트 생성 함수
    void CreateBullets(int bulletCount)
    {


        for (int i = 0; i < bulletCount; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject bullet = Instantiate(SubWeapon);     //오브젝트 생성
            bullet.transform.SetParent(this.transform);     //이 함수를 실행시키는 객체로 부모 등록
            bullet.SetActive(false);                        //오브젝트 비활성화

            bullets.Add(bullet);                            //리스트에 생성한 오브젝트 등록
        }
    }
    public void ClearBullets()
    {
        for (int i = 0; i < bullets.Count; i++)
        {
           bullets[i].SetActive(false);
        }
    }
    //리스트에서 오브젝트를 찾아서 반환하는 함수
    public GameObject GetBullet(Vector3 pos, Quaternion pos2)
    {
        GameObject _bullet = null;   //대상은 기본적으로 비어있음

        for (int i = 0; i < bullets.Count; i++)     //비활성화된 오브젝트를 검색 
        {
            if (bullets[i].activeSelf == false)     //리스트 중 하나가 비활성화일 경우
            {
                _bullet = bullets[i];               //그 오브젝트를 대입 후
                break;                              //반목문 종료
            }
        }
        if (_bullet == null)     //오브젝트를 찾지 못했을 경우
        {
            GameObject bullet = Instantiate(SubWeapon);     //하나 더 생성
            bullet.transform.SetParent(this.transform);     //부모 등록
            bullets.Add(bullet);                            //리스트에 담아놓음
            _bullet = bullet;                               //이렇게 대입해서 아래 구문을 실행시킴.
        }

        _bullet.SetActive(true);                                //대입된 오브젝트 활성화
        _bullet.transform.position = pos;                       //위치대입
        _bullet.transform.rotation = pos2;                      //벡터값 대입
        return _bullet;                                         //오브젝트를 쏘게 함
    }

}
