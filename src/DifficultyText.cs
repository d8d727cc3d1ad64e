/*
 * Deactivates its own object once the Icon3 flags for its TextNumber fail. Slots 1–3 stay only
 * while Convert11 is set or both of the Convert21–23 flags not at their position in the group are
 * set; slots 1 and 4 skip Convert21. Slots 4–6 work the same with Convert12, and nothing here
 * turns the object back on.
 */
using UnityEngine;

public class DifficultyText : MonoBehaviour
{
	private void Update()
	{
		if (this.TextNumber == 1 && !Icon3.Convert11 && (!Icon3.Convert22 || !Icon3.Convert23))
		{
			base.gameObject.SetActive(false);
		}
		if (this.TextNumber == 2 && !Icon3.Convert11 && (!Icon3.Convert21 || !Icon3.Convert23))
		{
			base.gameObject.SetActive(false);
		}
		if (this.TextNumber == 3 && !Icon3.Convert11 && (!Icon3.Convert21 || !Icon3.Convert22))
		{
			base.gameObject.SetActive(false);
		}
		if (this.TextNumber == 4 && !Icon3.Convert12 && (!Icon3.Convert22 || !Icon3.Convert23))
		{
			base.gameObject.SetActive(false);
		}
		if (this.TextNumber == 5 && !Icon3.Convert12 && (!Icon3.Convert21 || !Icon3.Convert23))
		{
			base.gameObject.SetActive(false);
		}
		if (this.TextNumber == 6 && !Icon3.Convert12 && (!Icon3.Convert21 || !Icon3.Convert22))
		{
			base.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Values outside 1–6 match no branch, so such an object is never hidden here.
	/// </summary>
	public int TextNumber;
}
