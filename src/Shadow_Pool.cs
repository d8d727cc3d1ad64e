using System.Collections.Generic;
using UnityEngine;

//탄막
public class Shadow_Pool : MonoBehaviour
{
    public GameObject Shadow1;
    public GameObject Shadow2;
    public GameObject Shadow3;
    public static Shadow_Pool instance;

    private List<GameObject> Shadow_1 = new List<GameObject>();
    private List<GameObject> Shadow_2 = new List<GameObject>();
    private List<GameObject> Shadow_3 = new List<GameObject>();


    private void Awake()
    {
        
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
            GameObject bullet = Instantiate(Shadow1);     //오브젝트 생성
            bullet.transform.SetParent(this.transform);     //이 함수를 실행시키는 객체로 부모 등록
            bullet.SetActive(false);                        //오브젝트 비활성화

            Shadow_1.Add(bullet);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateBullets2(int bulletCount)
    {


        for (int i = 0; i < bulletCount; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject bullet = Instantiate(Shadow2);     //오브젝트 생성
            bullet.transform.SetParent(this.transform);     //이 함수를 실행시키는 객체로 부모 등록
            bullet.SetActive(false);                        //오브젝트 비활성화

            Shadow_2.Add(bullet);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateBullets3(int bulletCount)
    {


        for (int i = 0; i < bulletCount; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject bullet = Instantiate(Shadow3);     //오브젝트 생성
            bullet.transform.SetParent(this.transform);     //이 함수를 실행시키는 객체로 부모 등록
            bullet.SetActive(false);                        //오브젝트 비활성화

            Shadow_3.Add(bullet);                            //리스트에 생성한 오브젝트 등록
        }
    }

    public void ClearShadows()
    {
        for (int i = 0; i < Shadow_1.Count; i++)
        {
           Shadow_1[i].SetActive(false);
        }
    }
    public void ClearShadows2()
    {
        for (int i = 0; i < Shadow_2.Count; i++)
        {
           Shadow_2[i].SetActive(false);
        }
    }
    public void ClearShadows3()
    {
        for (int i = 0; i < Shadow_3.Count; i++)
        {
           Shadow_3[i].SetActive(false);
        }
    }
    //리스트에서 오브젝트를 찾아서 반환하는 함수
    public GameObject GetShadow(Vector3 pos, Quaternion pos2)
    {
        GameObject _bullet = null;   //대상은 기본적으로 비어있음

        for (int i = 0; i < Shadow_1.Count; i++)     //비활성화된 오브젝트를 검색 
        {
            if (Shadow_1[i].activeSelf == false)     //리스트 중 하나가 비활성화일 경우
            {
                _bullet = Shadow_1[i];               //그 오브젝트를 대입 후
                break;                              //반목문 종료
            }
        }
        if (_bullet == null)     //오브젝트를 찾지 못했을 경우
        {
            GameObject bullet = Instantiate(Shadow1);     //하나 더 생성
            bullet.transform.SetParent(this.transform);     //부모 등록
            Shadow_1.Add(bullet);                            //리스트에 담아놓음
            _bullet = bullet;                               //이렇게 대입해서 아래 구문을 실행시킴.
        }

        _bullet.SetActive(true);                                //대입된 오브젝트 활성화
        _bullet.transform.position = pos;                       //위치대입
        _bullet.transform.rotation = pos2;                      //벡터값 대입
        return _bullet;                                         //오브젝트를 쏘게 함
    }
    //리스트에서 오브젝트를 찾아서 반환하는 함수
    public GameObject GetShadow2(Vector3 pos, Quaternion pos2)
    {
        GameObject _bullet = null;   //대상은 기본적으로 비어있음

        for (int i = 0; i < Shadow_2.Count; i++)     //비활성화된 오브젝트를 검색 
        {
            if (Shadow_2[i].activeSelf == false)     //리스트 중 하나가 비활성화일 경우
            {
                _bullet = Shadow_2[i];               //그 오브젝트를 대입 후
                break;                              //반목문 종료
            }
        }
        if (_bullet == null)     //오브젝트를 찾지 못했을 경우
        {
            GameObject bullet = Instantiate(Shadow2);     //하나 더 생성
            bullet.transform.SetParent(this.transform);     //부모 등록
            Shadow_2.Add(bullet);                            //리스트에 담아놓음
            _bullet = bullet;                               //이렇게 대입해서 아래 구문을 실행시킴.
        }

        _bullet.SetActive(true);                                //대입된 오브젝트 활성화
        _bullet.transform.position = pos;                       //위치대입
        _bullet.transform.rotation = pos2;                      //벡터값 대입
        return _bullet;                                         //오브젝트를 쏘게 함
    }
    //리스트에서 오브젝트를 찾아서 반환하는 함수
    public GameObject GetShadow3(Vector3 pos, Quaternion pos2)
    {
        GameObject _bullet = null;   //대상은 기본적으로 비어있음

        for (int i = 0; i < Shadow_3.Count; i++)     //비활성화된 오브젝트를 검색 
        {
            if (Shadow_3[i].activeSelf == false)     //리스트 중 하나가 비활성화일 경우
            {
                _bullet = Shadow_3[i];               //그 오브젝트를 대입 후
                break;                              //반목문 종료
            }
        }
        if (_bullet == null)     //오브젝트를 찾지 못했을 경우
        {
            GameObject bullet = Instantiate(Shadow3);     //하나 더 생성
            bullet.transform.SetParent(this.transform);     //부모 등록
            Shadow_3.Add(bullet);                            //리스트에 담아놓음
            _bullet = bullet;                               //이렇게 대입해서 아래 구문을 실행시킴.
        }

        _bullet.SetActive(true);                                //대입된 오브젝트 활성화
        _bullet.transform.position = pos;                       //위치대입
        _bullet.transform.rotation = pos2;                      //벡터값 대입
        return _bullet;                                         //오브젝트를 쏘게 함
    }


}
