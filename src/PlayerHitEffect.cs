/*
 * Expands, spins and fades a hit flash while the game is not paused. Scale grows 4 units per
 * second, and a Panel follows at ten times that size with the same alpha. Alpha falls 6 per frame
 * from 255, so after 42 frames it reaches 3 and both the Panel and this object are destroyed.
 */
using System;
using UnityEngine;

public class PlayerHitEffect : MonoBehaviour
{
	private void Start()
	{
		this.render = base.GetComponent<SpriteRenderer>();
	}

	private void Update()
	{
		if (!Pause.Switch && !Player_Life_State.Switch)
		{
			this.EffectSize += Time.deltaTime * 4f;
			this.PanelSize = this.EffectSize * 10f;
			base.transform.localScale = new Vector3(this.EffectSize, this.EffectSize, 0f);
			this.Panel.transform.localScale = new Vector3(this.PanelSize, this.PanelSize, 0f);
			this.render.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, this.AlphaValue);
			this.PanelAlpha.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, this.AlphaValue);
			this.AlphaValue -= 6;
			base.transform.Rotate(0f, 0f, this.RotateSpeed);
			if (this.AlphaValue <= 7)
			{
				UnityEngine.Object.Destroy(this.Panel);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}

	private SpriteRenderer render;

	public float EffectSize = 1f;

	public float PanelSize;

	public byte AlphaValue = byte.MaxValue;

	public GameObject Panel;

	public float RotateSpeed = 10f;

	public SpriteRenderer PanelAlpha;
}
