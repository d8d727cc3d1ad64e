/*
 * Drifts an object sideways at a random speed. Once it passes a left limit, it jumps back to a
 * right start with a new random height and scale, so it loops forever; MainOrStage selects the
 * pair of limits.
 */
using UnityEngine;

public class MainScreenCloudMove : MonoBehaviour
{
    public float MinYPoint;
    public float MaxYPoint;
    public float YPoint;

    public float MinfloatingXSpeed;
    public float MaxfloatingXSpeed;
    public float floatingXSpeed;

    public float MinScale;
    public float MaxScale;
    public float Scale;

    public int MainOrStage = 1;


    // Start is called before the first frame update
    void Start()
    {
        // Float Random.Range includes both ends; Translate moves along the object's own x axis, so
        // the speed must move it toward negative world x to reach a limit.
        floatingXSpeed = Random.Range(MinfloatingXSpeed, MaxfloatingXSpeed);

        Scale = Random.Range(MinScale, MaxScale);

        YPoint = Random.Range(MinYPoint, MaxYPoint);
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(floatingXSpeed * Time.deltaTime, 0, 0);

        // Mode 0 wraps from x -400 to 2000 and mode 1 from -1000 to 3000, each time setting z to
        // 1; any other MainOrStage never wraps.
        if (MainOrStage == 0 && transform.position.x <= -400)
        {
            YPoint = Random.Range(MinYPoint, MaxYPoint);

            Scale = Random.Range(MinScale, MaxScale);


            gameObject.transform.position = new Vector3(2000, YPoint, 1);

            transform.localScale = new Vector3(Scale, Scale, 1);
        }

        if (MainOrStage == 1 && transform.position.x <= -1000)
        {
            YPoint = Random.Range(MinYPoint, MaxYPoint);

            Scale = Random.Range(MinScale, MaxScale);


            gameObject.transform.position = new Vector3(3000, YPoint, 1);

            transform.localScale = new Vector3(Scale, Scale, 1);
        }
    }
}
