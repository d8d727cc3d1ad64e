/*
 * Fades a sprite mark in, then out, then destroys it. Alpha steps by 6 per unpaused frame, so the
 * timing depends on frame rate.
 */
using UnityEngine;

public class MovePathMark : MonoBehaviour
{
	private SpriteRenderer NoticeMark;

	public byte AppearEffectAlphaValue = 1;
	public bool AppearEffectOnOff = true;

	void Start()
	{
		NoticeMark = GetComponent<SpriteRenderer>();
	}

	void Update()
	{
		if (Pause.Switch == false & Player_Life_State.Switch == false)
		{
			NoticeMark.color = new Color32(255, 255, 255, AppearEffectAlphaValue);

			if (AppearEffectOnOff == true)
			{
				// Starting from 1, 41 steps reach 247. Turning there, and stopping at 8, keeps the
				// byte from wrapping.
				AppearEffectAlphaValue += 6;

				if (AppearEffectAlphaValue >= 247)
				{
					AppearEffectOnOff = false;
				}
			}

			if (AppearEffectOnOff == false)
			{
				AppearEffectAlphaValue -= 6;

				if (AppearEffectAlphaValue <= 8)
				{
					Destroy(this.gameObject);
				}
			}
		}
	}
}
