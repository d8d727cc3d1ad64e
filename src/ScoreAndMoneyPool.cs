/*
 * Keeps two pools of reusable objects, one of ScoreItem copies and one of MoneyItem copies,
 * parented under this object. Get returns the first inactive object in its list, activated and
 * placed. When none is free it instantiates and appends a new one, so each pool grows to the
 * largest number active at once. An item returns to the pool by being deactivated, which Clear
 * does for the whole list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ScoreAndMoneyPool : MonoBehaviour
{
	private void Start()
	{
		// Only the first pool to start becomes the static instance; later ones are not reachable
		// through it, and the field is null until some Start has run.
		if (ScoreAndMoneyPool.instance == null)
		{
			ScoreAndMoneyPool.instance = this;
		}
	}

	/// <summary>
	/// Pre-fills the pool with inactive copies so later Get calls find free objects instead of
	/// instantiating.
	/// </summary>
	private void CreateScore(int ScoreCount)
	{
		for (int i = 0; i < ScoreCount; i++)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.ScoreItem);
			gameObject.transform.parent = base.transform;
			gameObject.SetActive(false);
			this.Score.Add(gameObject);
		}
	}

	private void CreateMoney(int MoneyCount)
	{
		for (int i = 0; i < MoneyCount; i++)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.MoneyItem);
			gameObject.transform.parent = base.transform;
			gameObject.SetActive(false);
			this.Money.Add(gameObject);
		}
	}

	public void ClearScore()
	{
		for (int i = 0; i < this.Score.Count; i++)
		{
			this.Score[i].SetActive(false);
		}
	}

	public void ClearMoney()
	{
		for (int i = 0; i < this.Money.Count; i++)
		{
			this.Money[i].SetActive(false);
		}
	}

	public GameObject GetScore(Vector3 pos, Quaternion pos2)
	{
		GameObject gameObject = null;
		for (int i = 0; i < this.Score.Count; i++)
		{
			if (!this.Score[i].activeSelf)
			{
				gameObject = this.Score[i];
				break;
			}
		}
		// Nothing is free, so a new copy is added to the list and can be reused once it is
		// deactivated.
		if (gameObject == null)
		{
			GameObject gameObject2 = UnityEngine.Object.Instantiate<GameObject>(this.ScoreItem);
			gameObject2.transform.parent = base.transform;
			this.Score.Add(gameObject2);
			gameObject = gameObject2;
		}
		gameObject.SetActive(true);
		gameObject.transform.position = pos;
		gameObject.transform.rotation = pos2;
		return gameObject;
	}

	public GameObject GetMoney(Vector3 pos, Quaternion pos2)
	{
		GameObject gameObject = null;
		for (int i = 0; i < this.Money.Count; i++)
		{
			if (!this.Money[i].activeSelf)
			{
				gameObject = this.Money[i];
				break;
			}
		}
		if (gameObject == null)
		{
			GameObject gameObject2 = UnityEngine.Object.Instantiate<GameObject>(this.MoneyItem);
			gameObject2.transform.parent = base.transform;
			this.Money.Add(gameObject2);
			gameObject = gameObject2;
		}
		gameObject.SetActive(true);
		gameObject.transform.position = pos;
		gameObject.transform.rotation = pos2;
		return gameObject;
	}

	public GameObject ScoreItem;

	public GameObject MoneyItem;

	public static ScoreAndMoneyPool instance;

	private List<GameObject> Score = new List<GameObject>();

	private List<GameObject> Money = new List<GameObject>();
}
