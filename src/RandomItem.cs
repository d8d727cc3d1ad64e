/*
 * Runs an endless cycle of Bang coroutines, starting the next as soon as the previous one clears
 * isBanging. Each cycle counts up, draws a number from 0 to 100 and waits Timing. Only every
 * hundredth cycle spawns something at Point, chosen by that number, and per-type counters record
 * what was spawned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RandomItem : MonoBehaviour
{
	private void Start()
	{
		this.GetSound = base.gameObject.AddComponent<AudioSource>();
		this.GetSound.clip = this.GetAudio;
		this.GetSound.loop = false;
	}

	private void Update()
	{
		// isBanging stops Update from starting a second Bang while one is running.
		if (!this.isBanging)
		{
			this.isBanging = true;
			base.StartCoroutine(this.Bang());
		}
	}

	private void OnEnable()
	{
		// Disabling the object stops its coroutines without clearing isBanging, so resetting the
		// flag here lets the cycle restart when the object is enabled again.
		this.isBanging = false;
	}

	private IEnumerator Bang()
	{
		this.Count += 1;
		this.RandomValue = UnityEngine.Random.Range(0f, 100f);
		yield return new WaitForSeconds(this.Timing);
		// Only cycles 100, 200 and so on spawn anything, so with Timing 0.1 this happens about
		// every 10 seconds. Below 70 spawns Damn, 70–94 four Item1, 94–99 two Item2 and 99–100 one
		// Item3. Each item case also plays the sound and waits another Timing.
		if (this.Count % 100 == 0)
		{
			if (this.RandomValue >= 0f && this.RandomValue < 70f)
			{
				UnityEngine.Object.Instantiate<GameObject>(this.Damn, this.Point.position, this.Point.rotation);
				this.Count4 += 1;
			}
			if (this.RandomValue >= 70f && this.RandomValue < 94f)
			{
				UnityEngine.Object.Instantiate<GameObject>(this.Item1, this.Point.position, this.Point.rotation);
				UnityEngine.Object.Instantiate<GameObject>(this.Item1, this.Point.position, this.Point.rotation);
				UnityEngine.Object.Instantiate<GameObject>(this.Item1, this.Point.position, this.Point.rotation);
				UnityEngine.Object.Instantiate<GameObject>(this.Item1, this.Point.position, this.Point.rotation);
				this.GetSound.Play();
				this.Count1 += 1;
				yield return new WaitForSeconds(this.Timing);
			}
			if (this.RandomValue >= 94f && this.RandomValue < 99f)
			{
				UnityEngine.Object.Instantiate<GameObject>(this.Item2, this.Point.position, this.Point.rotation);
				UnityEngine.Object.Instantiate<GameObject>(this.Item2, this.Point.position, this.Point.rotation);
				this.GetSound.Play();
				this.Count2 += 1;
				yield return new WaitForSeconds(this.Timing);
			}
			if (this.RandomValue >= 99f && this.RandomValue < 100f)
			{
				UnityEngine.Object.Instantiate<GameObject>(this.Item3, this.Point.position, this.Point.rotation);
				this.GetSound.Play();
				this.Count3 += 1;
				yield return new WaitForSeconds(this.Timing);
			}
		}
		// Count5 totals item drops only; Damn spawns are counted in Count4.
		this.Count5 = this.Count1 + this.Count2 + this.Count3;
		this.isBanging = false;
		yield break;
	}

	public GameObject Item1;

	public GameObject Item2;

	public GameObject Item3;

	public GameObject Damn;

	public float RandomValue;

	public float Timing;

	public float Timing2;

	public Transform Point;

	public int Count;

	public int Count1;

	public int Count2;

	public int Count3;

	public int Count4;

	public int Count5;

	private AudioSource GetSound;

	private bool isBanging;

	public AudioClip GetAudio;
}
