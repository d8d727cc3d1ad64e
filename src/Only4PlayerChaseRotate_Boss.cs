/*
 * Aims like Only4PlayerChaseRotate, but keeps its own static angle and subtracts a static offset
 * that all instances share.
 */
using UnityEngine;

//アグニ専用ロックオン装置
public class Only4PlayerChaseRotate_Boss : MonoBehaviour
{
	//ターゲットと敵の位置を格納するベクトル
	public Vector3 ObjectVector;

	//位置X格納
	public float ObjectVectorX;

	//位置Y格納
	public float ObjectVectorY;

	//回転値格納
	public static float ObjectRotation;

	//角度の修正を行うための値、ラジアンを角度に変換して再度度数で表現する。
	public static float RotationDetailValue = 2.5f;  //補正値が0の時カーソルは敵機と対称の位置まで回転する。

	/// <summary>
	/// For example, a player straight below gives atan2 90, and subtracting 2.5 applies 87.5
	/// degrees about Z.
	/// </summary>
	void Update()
	{
		if (Pause.Switch == false & Player_Life_State.Switch == false)
		{
			//自分の位置を取得
			ObjectVector = transform.position;

			ObjectVectorX = ObjectVector.x;

			ObjectVectorY = ObjectVector.y;
			transform.position = ObjectVector;

			//自分から見た対象の座標を算出
			ObjectRotation = Mathf.Atan2(ObjectVector.y - Player_Vector_Point.Playervector.y,
				ObjectVector.x - Player_Vector_Point.Playervector.x) * Mathf.Rad2Deg;

			//自分の位置から対象の座標の角度だけ回転する(Z軸方向に対して)
			transform.rotation = Quaternion.Euler(0, 0, ObjectRotation - RotationDetailValue);
		}
	}
}
