/*
 * Plays a bomb flash with two sprites, advancing only while neither Pause.Switch nor
 * Player_Life_State.Switch is set. The Mark spins and pulses its alpha by 8 per frame between 9
 * and about 200, while the BackGround pulses by 4 between 5 and about 150. Each pass down to the
 * low point adds to that sprite's counter. After five Mark passes and three BackGround passes,
 * each SpriteRenderer component is destroyed, while this component stays.
 */
using System;
using UnityEngine;

public class PlayerBombEffect : MonoBehaviour
{
	private void Update()
	{
		if (!Pause.Switch && !Player_Life_State.Switch)
		{
			if (this.MarkSwitchCount <= 4)
			{
				if (this.MarkSwitch)
				{
					this.MarkAlpha += 8;
				}
				if (this.MarkAlpha >= 200)
				{
					this.MarkSwitch = false;
				}
				if (!this.MarkSwitch)
				{
					this.MarkAlpha -= 8;
					if (this.MarkAlpha <= 9)
					{
						this.MarkAlpha = 9;
						this.MarkSwitch = true;
						// The counter rises once per low point, and the block above runs while it
						// is 0–4, so the Mark pulses five times in all.
						this.MarkSwitchCount++;
					}
				}
				this.Mark.GetComponent<SpriteRenderer>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, this.MarkAlpha);
				this.Mark.transform.localScale = new Vector3(this.MarkScaleControl, this.MarkScaleControl, 0f);
				// Rotation is MarkRotateSpeed degrees per frame, so spin speed depends on frame
				// rate.
				this.Mark.transform.Rotate(0f, 0f, this.MarkRotateSpeed);
			}
			// Runs on the same frame the fifth pulse ends: alpha 9 minus 8 is 1, so the renderer
			// is destroyed at once; the BackGround case does the same with 5 minus 4.
			if (this.MarkSwitchCount > 4)
			{
				this.MarkAlpha -= 8;
				if (this.MarkAlpha <= 9)
				{
					UnityEngine.Object.Destroy(this.Mark);
				}
			}
			if (this.BackGroundSwitchCount <= 2)
			{
				if (this.BackGroundSwitch)
				{
					this.BackGroundImgaeAlpha += 4;
				}
				if (this.BackGroundImgaeAlpha >= 150)
				{
					this.BackGroundSwitch = false;
				}
				if (!this.BackGroundSwitch)
				{
					this.BackGroundImgaeAlpha -= 4;
					if (this.BackGroundImgaeAlpha <= 5)
					{
						this.BackGroundImgaeAlpha = 5;
						this.BackGroundSwitch = true;
						this.BackGroundSwitchCount++;
					}
				}
				this.BackGround.GetComponent<SpriteRenderer>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, this.BackGroundImgaeAlpha);
				this.BackGround.transform.localScale = new Vector3(this.BackGroundImgaeScaleControl, this.BackGroundImgaeScaleControl, 0f);
			}
			if (this.BackGroundSwitchCount > 2)
			{
				this.BackGroundImgaeAlpha -= 4;
				if (this.BackGroundImgaeAlpha <= 5)
				{
					UnityEngine.Object.Destroy(this.BackGround);
				}
			}
		}
	}

	public float MarkScaleControl;

	public float MarkRotateSpeed = 5f;

	public float BackGroundImgaeScaleControl;

	public byte MarkAlpha = 6;

	public byte BackGroundImgaeAlpha = 130;

	public bool MarkSwitch = true;

	public bool MarkScaleSwitch = true;

	public bool BackGroundSwitch = true;

	public bool BackGroundScaleSwitch = true;

	public SpriteRenderer Mark;

	public SpriteRenderer BackGround;

	public int MarkSwitchCount;

	public int BackGroundSwitchCount;
}
