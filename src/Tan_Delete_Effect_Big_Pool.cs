using System.Collections.Generic;
using UnityEngine;

public class Tan_Delete_Effect_Big_Pool : MonoBehaviour
{
    public GameObject Effect1_1Blue;
    public GameObject Effect1_2Purple;
    public GameObject Effect1_3Pink;
    public GameObject Effect1_4Green;
    public GameObject Effect1_5Sky;
    public GameObject Effect1_6Red;
    public GameObject Effect1_7Orange;
    public GameObject Effect1_8Yellow;
    public GameObject Effect1_9White;
    public GameObject Effect1_10Black;

    public static Tan_Delete_Effect_Big_Pool instance;

    private List<GameObject> Effect11 = new List<GameObject>();
    private List<GameObject> Effect12 = new List<GameObject>();
    private List<GameObject> Effect13 = new List<GameObject>();
    private List<GameObject> Effect14 = new List<GameObject>();
    private List<GameObject> Effect15 = new List<GameObject>();
    private List<GameObject> Effect16 = new List<GameObject>();
    private List<GameObject> Effect17 = new List<GameObject>();
    private List<GameObject> Effect18 = new List<GameObject>();
    private List<GameObject> Effect19 = new List<GameObject>();
    private List<GameObject> Effect20 = new List<GameObject>();
    void Start()
    {
        if (instance == null)     //인스턴스 없을 시
        {
            instance = this;    //자신을 인스턴스로 받기
        }
    }

    //오브젝트 생성 함수
    void CreateEffects1_1(int EffectCount1_1)
    {
        for (int i = 0; i < EffectCount1_1; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_1Blue);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect11.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateEffects1_2(int EffectCount1_2)
    {
        for (int i = 0; i < EffectCount1_2; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_2Purple);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect12.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateEffects1_3(int EffectCount1_3)
    {
        for (int i = 0; i < EffectCount1_3; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_3Pink);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect13.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateEffects1_4(int EffectCount1_4)
    {
        for (int i = 0; i < EffectCount1_4; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_4Green);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect14.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateEffects1_5(int EffectCount1_5)
    {
        for (int i = 0; i < EffectCount1_5; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_5Sky);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect15.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateEffects1_6(int EffectCount1_6)
    {
        for (int i = 0; i < EffectCount1_6; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_6Red);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect16.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateEffects1_7(int EffectCount1_7)
    {
        for (int i = 0; i < EffectCount1_7; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_7Orange);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect17.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateEffects1_8(int EffectCount1_8)
    {
        for (int i = 0; i < EffectCount1_8; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_8Yellow);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect18.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateEffects1_9(int EffectCount1_9)
    {
        for (int i = 0; i < EffectCount1_9; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_9White);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect19.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }
    void CreateEffects1_10(int EffectCount1_10)
    {
        for (int i = 0; i < EffectCount1_10; i++)    //원하는 수만큼 오브젝트 생성
        {
            GameObject Effects = Instantiate(Effect1_10Black);     //오브젝트 생성
            Effects.transform.parent = this.transform;     //이 함수를 실행시키는 객체로 부모 등록
            Effects.SetActive(false);                        //오브젝트 비활성화

            Effect20.Add(Effects);                            //리스트에 생성한 오브젝트 등록
        }
    }

    public void ClearEffects1_1()
    {
        for (int i = 0; i < Effect11.Count; i++)
        {
            Effect11[i].SetActive(false);
        }
    }
    public void ClearEffects1_2()
    {
        for (int i = 0; i < Effect12.Count; i++)
        {
            Effect12[i].SetActive(false);
        }
    }
    public void ClearEffects1_3()
    {
        for (int i = 0; i < Effect13.Count; i++)
        {
            Effect13[i].SetActive(false);
        }
    }
    public void ClearEffects1_4()
    {
        for (int i = 0; i < Effect14.Count; i++)
        {
            Effect14[i].SetActive(false);
        }
    }
    public void ClearEffects1_5()
    {
        for (int i = 0; i < Effect15.Count; i++)
        {
            Effect15[i].SetActive(false);
        }
    }
    public void ClearEffects1_6()
    {
        for (int i = 0; i < Effect16.Count; i++)
        {
            Effect16[i].SetActive(false);
        }
    }
    public void ClearEffects1_7()
    {
        for (int i = 0; i < Effect17.Count; i++)
        {
            Effect17[i].SetActive(false);
        }
    }
    public void ClearEffects1_8()
    {
        for (int i = 0; i < Effect18.Count; i++)
        {
            Effect18[i].SetActive(false);
        }
    }
    public void ClearEffects1_9()
    {
        for (int i = 0; i < Effect19.Count; i++)
        {
            Effect19[i].SetActive(false);
        }
    }
    public void ClearEffects1_10()
    {
        for (int i = 0; i < Effect20.Count; i++)
        {
            Effect20[i].SetActive(false);
        }
    }
    public GameObject GetEffects1_Blue(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect11.Count; i++)
        {
            if (Effect11[i].activeSelf == false)
            {
                _effect = Effect11[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_1Blue);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect11.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
    public GameObject GetEffects1_Purple(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect12.Count; i++)
        {
            if (Effect12[i].activeSelf == false)
            {
                _effect = Effect12[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_2Purple);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect12.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
    public GameObject GetEffects1_Pink(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect13.Count; i++)
        {
            if (Effect13[i].activeSelf == false)
            {
                _effect = Effect13[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_3Pink);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect13.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
    public GameObject GetEffects1_Green(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect14.Count; i++)
        {
            if (Effect14[i].activeSelf == false)
            {
                _effect = Effect14[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_4Green);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect14.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
    public GameObject GetEffects1_Sky(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect15.Count; i++)
        {
            if (Effect15[i].activeSelf == false)
            {
                _effect = Effect15[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_5Sky);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect15.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
    public GameObject GetEffects1_Red(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect16.Count; i++)
        {
            if (Effect16[i].activeSelf == false)
            {
                _effect = Effect16[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_6Red);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect16.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
    public GameObject GetEffects1_Orange(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect17.Count; i++)
        {
            if (Effect17[i].activeSelf == false)
            {
                _effect = Effect17[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_7Orange);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect17.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
    public GameObject GetEffects1_Yellow(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect18.Count; i++)
        {
            if (Effect18[i].activeSelf == false)
            {
                _effect = Effect18[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_8Yellow);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect18.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
    public GameObject GetEffects1_White(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect19.Count; i++)
        {
            if (Effect19[i].activeSelf == false)
            {
                _effect = Effect19[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_9White);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect19.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
    public GameObject GetEffects1_Black(Vector3 pos, Quaternion pos2)
    {
        GameObject _effect = null;
        for (int i = 0; i < Effect20.Count; i++)
        {
            if (Effect20[i].activeSelf == false)
            {
                _effect = Effect20[i];
                break;
            }
        }
        if (_effect == null)     //이펙트를 찾지 못했을 경우
        {
            GameObject effects = Instantiate(Effect1_10Black);     //이펙트를 찾지못하면 이펙트 하나 생성

            effects.transform.parent = this.transform;    //부모객체등록

            Effect20.Add(effects);                           //이펙트 리스트에 등록

            _effect = effects;                             //대입
        }

        _effect.SetActive(true);                            //오브젝트 활성화
        _effect.transform.position = pos;
        _effect.transform.rotation = pos2;
        return _effect;
    }
}
