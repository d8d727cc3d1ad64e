/*
 * Runs a three-entry pause menu. Up and Down move a static cursor, BtnCount, clamped to 1–3, and
 * the highlighted button's image pulses each frame. Releasing Z or Return plays a sound and starts
 * the coroutine for that entry. Waiting resumes play by hiding the pause menu and panel, turning
 * player and boss activity flags back on and restoring Time.timeScale to 1. Waiting2 resets
 * player, dialogue and boss state to fixed values and loads "Stage 1", and Waiting3 loads "Main".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PauseSelect : MonoBehaviour
{
	private void Start()
	{
		// Two separate AudioSources let the move and select sounds play without cutting each other
		// off; both are created here rather than set in the scene.
		this.Moveaudio = base.gameObject.AddComponent<AudioSource>();
		this.Moveaudio.clip = this.MoveSound;
		this.Moveaudio.playOnAwake = false;
		this.Moveaudio.loop = false;
		this.Selectaudio = base.gameObject.AddComponent<AudioSource>();
		this.Selectaudio.clip = this.SelectSound;
		this.Selectaudio.playOnAwake = false;
		this.Selectaudio.loop = false;
		// Opening look: Button1 dimmed to alpha 90, the others opaque; Update repaints all three
		// from BtnCount on the next frame.
		this.Button1.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 90);
		this.Button2.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		this.Button3.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		// Volume is read from Icon4 only once here, so a later change to EffectSoundRealVolume is
		// not applied to this menu.
		this.Moveaudio.volume = Icon4.EffectSoundRealVolume;
		this.Selectaudio.volume = Icon4.EffectSoundRealVolume;
	}

	private void Update()
	{
		// Pulse: AlphaValue starts at 255, so the first frames only fall by 4 until it clamps at
		// 80, then it climbs again. At 196 a rising frame adds 4 to reach 200, which flips Switch,
		// and the fall check below takes it straight back to 196, so the value written to the
		// button peaks at 196.
		if (this.Switch && this.AlphaValue < 200)
		{
			this.AlphaValue += 4;
		}
		if (this.AlphaValue >= 200)
		{
			this.Switch = false;
		}
		if (!this.Switch)
		{
			this.AlphaValue -= 4;
			if (this.AlphaValue <= 80)
			{
				this.AlphaValue = 80;
				this.Switch = true;
			}
		}
		// BtnCount is static, so the highlighted entry is shared by every PauseSelect and kept
		// across scene loads; the move sound plays even when the cursor is already at an end.
		if (Input.GetKeyDown(KeyCode.UpArrow))
		{
			this.Moveaudio.Play();
			PauseSelect.BtnCount--;
			if (PauseSelect.BtnCount <= 1)
			{
				PauseSelect.BtnCount = 1;
			}
		}
		if (Input.GetKeyDown(KeyCode.DownArrow))
		{
			this.Moveaudio.Play();
			PauseSelect.BtnCount++;
			if (PauseSelect.BtnCount >= 3)
			{
				PauseSelect.BtnCount = 3;
			}
		}
		// Only the selected button gets the pulsing value, written to blue and alpha, which tints
		// it yellow and fades it; the others are reset to opaque white every frame.
		if (PauseSelect.BtnCount == 1)
		{
			this.Button1.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, this.AlphaValue, this.AlphaValue);
			this.Button2.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			this.Button3.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		}
		if (PauseSelect.BtnCount == 2)
		{
			this.Button1.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			this.Button2.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, this.AlphaValue, this.AlphaValue);
			this.Button3.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		}
		if (PauseSelect.BtnCount == 3)
		{
			this.Button1.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			this.Button2.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			this.Button3.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, this.AlphaValue, this.AlphaValue);
		}
		// Acts on key release and runs the coroutine for the entry highlighted at that moment.
		if (Input.GetKeyUp(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
		{
			this.Selectaudio.Play();
			if (PauseSelect.BtnCount == 1)
			{
				base.StartCoroutine("Waiting");
			}
			if (PauseSelect.BtnCount == 2)
			{
				base.StartCoroutine("Waiting2");
			}
			if (PauseSelect.BtnCount == 3)
			{
				base.StartCoroutine("Waiting3");
			}
		}
	}

	public IEnumerator Waiting()
	{
		// Resume: clears the pause flags and hides only the pause menu variant for the language in
		// Icon4.BtnCount4 (1, 2 or 3). It spawns Select only when Icon4.BtnCount3 is 1.
		Pause.Switch = false;
		if (Icon4.BtnCount3 == 1)
		{
			UnityEngine.Object.Instantiate<GameObject>(this.Select, base.transform.position, Quaternion.identity);
		}
		if (Icon4.BtnCount4 == 1)
		{
			this.PauseMenu.SetActive(false);
		}
		if (Icon4.BtnCount4 == 2)
		{
			this.PauseMenu_J.SetActive(false);
		}
		if (Icon4.BtnCount4 == 3)
		{
			this.PauseMenu_E.SetActive(false);
		}
		Pause.pauseOn = false;
		this.PausePanel.GetComponent<Image>().color = new Color32(0, 0, 0, 0);
		// Re-enables player movement, fire, sub-weapon and bombs, and the main attack of all eight
		// bosses.
		Player_Move.isLive = true;
		Player_Move2.isLive = true;
		Player_Fire.isLive = true;
		Player_Fire2.isLive = true;
		Player_SubWeapon_State.isLive = true;
		Player_Bomb_State.BombState = true;
		Player_Bomb_State2.BombState = true;
		Player_Weapon_State.IsFirePossible = true;
		BossesAttack_Common._1BossMainAttackState = true;
		BossesAttack_Common._2BossMainAttackState = true;
		BossesAttack_Common._3BossMainAttackState = true;
		BossesAttack_Common._4BossMainAttackState = true;
		BossesAttack_Common._5BossMainAttackState = true;
		BossesAttack_Common._6BossMainAttackState = true;
		BossesAttack_Common._7BossMainAttackState = true;
		BossesAttack_Common._8BossMainAttackState = true;
		Rotation.z = 3f;
		Rotation2.z = -3f;
		Rotation3.z = -1f;
		Rotation4.z = 1f;
		// Setting timeScale back to 1 unfreezes everything driven by scaled time.
		Time.timeScale = 1f;
		yield return new WaitForSeconds(0f);
		yield break;
	}

	public IEnumerator Waiting2()
	{
		// Restart: the boss timer is cleared before the short wait, and every other reset happens
		// after it.
		FieldToBoss.timer = 0f;
		yield return new WaitForSeconds(0f);
		// Player values return to fixed numbers: weapon 1 with no power, 5 lives, life value 100,
		// 3 bombs in each bomb state, and all three difficulty scores at 0. The menu cursor goes
		// back to entry 1.
		Player_Life_State.MainWeaponNumber = 1;
		Player_Life_State.MainWeaponPowerCount = 0;
		TextBoxMgr1.currentLine = 0;
		TextBoxManager2.currentLine = 0;
		TextBoxManager3.currentLine = 0;
		TextBoxMgr1_2.currentLine = 0;
		TextBoxManager2_2.currentLine = 0;
		TextBoxManager3_2.currentLine = 0;
		Player_Life_State.Hitcount = 0;
		Player_Bomb_State.Hitcount = 0;
		Pause.Switch = false;
		Pause.pauseOn = false;
		Player_Move.isLive = true;
		Player_Move2.isLive = true;
		Player_Fire.isLive = true;
		Player_Fire2.isLive = true;
		Player_SubWeapon_State.isLive = true;
		Player_Bomb_State.BombState = true;
		Player_Bomb_State2.BombState = true;
		Player_Life_State.isHitTime = true;
		Player_Weapon_State.IsFirePossible = true;
		Player_Life_State.Life = 5;
		Player_Life_State.PlayerLifeValue = 100;
		Player_Bomb_State.Bomb = 3;
		Player_Bomb_State2.Bomb = 3;
		Player_Score_State_Easy.Score2 = 0f;
		Player_Score_State_Normal.Score2 = 0f;
		Player_Score_State_Hard.Score2 = 0f;
		PauseSelect.BtnCount = 1;
		// Boss 1 is the only boss left unmarked as clear and the only one with its main attack on.
		// The fire timers are zeroed, phase 1 is off and phases 2–4 are on.
		BossesBody_Common._1BossClearOnOff = false;
		BossesBody_Common._2BossClearOnOff = true;
		BossesBody_Common._3BossClearOnOff = true;
		BossesBody_Common._4BossClearOnOff = true;
		BossesBody_Common._5BossClearOnOff = true;
		BossesBody_Common._6BossClearOnOff = true;
		BossesBody_Common._7BossClearOnOff = true;
		BossesBody_Common._8BossClearOnOff = true;
		BossesAttack_Common._1BossMainAttackState = true;
		BossesAttack_Common._2BossMainAttackState = false;
		BossesAttack_Common._3BossMainAttackState = false;
		BossesAttack_Common._4BossMainAttackState = false;
		BossesAttack_Common._5BossMainAttackState = false;
		BossesAttack_Common._6BossMainAttackState = false;
		BossesAttack_Common._7BossMainAttackState = false;
		BossesAttack_Common._8BossMainAttackState = false;
		BossesBody_Common.isHitTime = false;
		TextBoxMgr1.OnOffDelay = 7f;
		TextBoxManager2.OnOffDelay = 7f;
		TextBoxManager3.OnOffDelay = 7f;
		AfterClearSceneMove.GoToNextScene = true;
		BossesAttack_Common.FireTime = 0f;
		BossesAttack_Common.FireStartTime = 0f;
		BossesAttack_Common.FireAbleTime = 0f;
		BossesAttack_Common.FireEndTime = 0f;
		BossesBody_Common._1Phase = false;
		BossesBody_Common._2Phase = true;
		BossesBody_Common._3Phase = true;
		BossesBody_Common._4Phase = true;
		Player_Weapon_State.FireReadyEffectOnOff = true;
		Player_Weapon_State.FireCompleteEffectOnOff = true;
		// LoadScene does not stop this coroutine, so the rotation and timeScale lines below still
		// run this frame and the scene switch completes on the next frame.
		SceneManager.LoadScene("Stage 1");
		Rotation.z = 3f;
		Rotation2.z = -3f;
		Rotation3.z = -1f;
		Rotation4.z = 1f;
		Time.timeScale = 1f;
		yield break;
	}

	public IEnumerator Waiting3()
	{
		// Returns to "Main" without resetting any static state, BtnCount included.
		yield return new WaitForSeconds(0f);
		SceneManager.LoadScene("Main");
		yield break;
	}

	private AudioSource Moveaudio;

	public AudioClip MoveSound;

	private AudioSource Selectaudio;

	public AudioClip SelectSound;

	public int NowStage = 1;

	/// <summary>
	/// Pulse value for the highlighted button; it falls from 255 on entry and then cycles between
	/// 80 and 196.
	/// </summary>
	public byte AlphaValue = byte.MaxValue;

	public GameObject Select;

	public GameObject PauseMenu;

	public GameObject PauseMenu_J;

	public GameObject PauseMenu_E;

	public static int BtnCount = 1;

	/// <summary>
	/// True while the pulse is rising, false while it is falling.
	/// </summary>
	public bool Switch = true;

	public Image Button1;

	public Image Button2;

	public Image Button3;

	public Image PausePanel;
}
