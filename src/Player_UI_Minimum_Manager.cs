/*
 * Flips the shared static MinimumOnOff flag on each Tab press, except while paused or while
 * Player_Life_State.Switch is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player_UI_Minimum_Manager : MonoBehaviour {

	public static bool MinimumSwitch = false;
	public static bool MinimumOnOff = false;

	void Start () {
		
		}

	void Update () {
		if (!Pause.Switch && !Player_Life_State.Switch && Input.GetKeyDown (KeyCode.Tab)) {
			if (MinimumSwitch == false) {
				MinimumOnOff = true;
			} else {
				MinimumOnOff = false;
			}
			// MinimumOnOff takes the opposite of the old MinimumSwitch before MinimumSwitch flips,
			// so after each press both flags hold the same value.
			MinimumSwitch = !MinimumSwitch;
		}
	}
}
