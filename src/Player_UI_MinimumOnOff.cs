/*
 * Each frame it mirrors Player_UI_Minimum_Manager.MinimumOnOff onto seven panel objects,
 * deactivating them while the minimum view is on and reactivating them when it is off. Unlike the
 * compact display, it does not check the pause or life-state switches.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player_UI_MinimumOnOff : MonoBehaviour {

	public Slider SpecialGauge;

	public GameObject ScorePanel,UIPanel,Life,SG,Bomb,Score,Power;

	void Update () {
		if (Player_UI_Minimum_Manager.MinimumOnOff) {
			ScorePanel.gameObject.SetActive (false);
			UIPanel.gameObject.SetActive (false);
			Life.gameObject.SetActive (false);
			SG.gameObject.SetActive (false);
			Bomb.gameObject.SetActive (false);
			Score.gameObject.SetActive (false);
			Power.gameObject.SetActive (false);
		}
		if (!Player_UI_Minimum_Manager.MinimumOnOff) {
			ScorePanel.gameObject.SetActive (true);
			UIPanel.gameObject.SetActive (true);
			Life.gameObject.SetActive (true);
			SG.gameObject.SetActive (true);
			Bomb.gameObject.SetActive (true);
			Score.gameObject.SetActive (true);
			Power.gameObject.SetActive (true);
		}
	}
}
