/*
 * Every frame, writes the static Player_Life_State.ItemCount into this object's Text component.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoneyItemCount : MonoBehaviour
{
    private Text ItemCount;
    private void Awake()
    {
        ItemCount = GetComponent<Text>();
    }

    private void Update()
    {
        ItemCount.text = Player_Life_State.ItemCount.ToString();
    }
}
