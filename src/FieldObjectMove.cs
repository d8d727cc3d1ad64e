using UnityEngine;

public class FieldObjectMove : MonoBehaviour
{
    public float XSpeedValue;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                if (FieldToBoss.timer >= 0.0f && FieldToBoss.timer <= FieldToBoss.FieldEndTime - 5)
                {
                    transform.Translate(-XSpeedValue * Time.deltaTime, 0f, 0f);
                }

                if (FieldToBoss.timer >= FieldToBoss.FieldEndTime)
                {
                    transform.Translate(0f, 0f, 0f);
                }
            }
        }
    }
}
