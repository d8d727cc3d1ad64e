/*
 * Each unpaused frame, rotates the object about Z by the angle from the player to it plus an
 * offset. It publishes that angle in a static field shared by all instances and read elsewhere.
 */
using UnityEngine;

public class Only4PlayerChaseRotate : MonoBehaviour
{
	//ターゲットと敵の位置を格納するベクトル
	public Vector3 ObjectVector;

	//位置X格納
	public float ObjectVectorX;

	//位置Y格納
	public float ObjectVectorY;

	//回転値格納
	public static float ObjectRotation;

	/// <summary>
	/// For example, a player straight below gives atan2 90, and adding 270 makes 360, which is no
	/// rotation.
	/// </summary>
	public float RotationDetailValue = 270f;	//角度の修正を行うための値、270なら直進

	void Update()
	{
		if (Pause.Switch == false & Player_Life_State.Switch == false)
		{
			//自分の位置を取得
			ObjectVector = transform.position;

			ObjectVectorX = ObjectVector.x;

			ObjectVectorY = ObjectVector.y;
			transform.position = ObjectVector;

			//自分から見た対象の座標
			ObjectRotation = Mathf.Atan2(ObjectVector.y - Player_Vector_Point.Playervector.y,
				ObjectVector.x - Player_Vector_Point.Playervector.x) * Mathf.Rad2Deg;

			//自分の位置から対象の座標の角度だけ回転する(Z軸方向に対して)
			transform.rotation = Quaternion.Euler(0, 0, ObjectRotation + RotationDetailValue);
		}
	}
}
