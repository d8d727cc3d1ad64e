/*
 * Spawns two effect prefabs forever from Start. Effect appears every 0.4 seconds at a random
 * viewport point with x 0.2–0.8 and y 0.5–1.1, which reaches above the top edge. Effect2 appears
 * every 0.5 seconds with y 0.3–0.7.
 */
using System;
using System.Collections;
using UnityEngine;

public class RandomTan : MonoBehaviour
{
	private void Start()
	{
		base.StartCoroutine(this.RandomSpawn());
		base.StartCoroutine(this.RandomSpawn2());
	}

	private Vector3 SetPos()
	{
		float y = UnityEngine.Random.Range(0.5f, 1.1f);
		float x = UnityEngine.Random.Range(0.2f, 0.8f);
		Vector3 result = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0f));
		// z is forced to 0 so spawns sit on the z = 0 plane instead of at the camera's z.
		result.z = 0f;
		return result;
	}

	private IEnumerator RandomSpawn()
	{
		while (true)
		{
			UnityEngine.Object.Instantiate<GameObject>(this.Effect, this.SetPos(), Quaternion.identity);
			yield return new WaitForSeconds(0.4f);
		}
	}

	private Vector3 SetPos2()
	{
		float y = UnityEngine.Random.Range(0.3f, 0.7f);
		float x = UnityEngine.Random.Range(0.2f, 0.8f);
		Vector3 result = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0f));
		result.z = 0f;
		return result;
	}

	private IEnumerator RandomSpawn2()
	{
		while (true)
		{
			UnityEngine.Object.Instantiate<GameObject>(this.Effect2, this.SetPos2(), Quaternion.identity);
			yield return new WaitForSeconds(0.5f);
		}
	}

	public GameObject Effect;

	public GameObject Effect2;
}
