using UnityEngine;

public class ScreenCenterPoint : MonoBehaviour
{
    //스크린 포지션값 변수
    public static Vector3 vector;
    public float Xvector = 800f;
    public float Yvector = 600f;
    void Start ()
    {
		
	}
	
	void Update ()
    {
        // ******************* 스크린 포지션값 뽑아내기 ******************* //
        vector = transform.position; //현재 스크린좌표를 받아온다. (Screen Point)
        Xvector = vector.x; //이 코드에서 가장 중요한것 X,Y값(접근) 받아오기
        Yvector = vector.y; //이 코드에서 가장 중요한것 X,Y값(접근) 받아오기
        transform.position = vector;
        // ******************* 스크린 포지션값 뽑아내기 ******************* //
    }
}
