/*
 * Spawns cloud prefabs just off the right edge of the main camera's view. Each unpaused frame with
 * the player state switch off, it advances SpawnCount and draws a random CloudNumber. On every
 * 400th count it calls CloudSpawner if the stage allows it. Stage 0 always spawns; stages 1 to 4
 * and 6 spawn only while FieldToBoss.timer is between 0 and a per-stage limit. CloudSpawner
 * instantiates the prefab matching CloudNumber at the position from SetPos1.
 */
using UnityEngine;

public class CloudSpawn : MonoBehaviour
{
    public GameObject Cloud1;
    public GameObject Cloud2;
    public GameObject Cloud3;
    public GameObject Cloud4;
    public GameObject Cloud5;
    public GameObject Cloud6;
    public GameObject Cloud7;
    public GameObject Cloud8;
    public int StageNumber;
    public int CloudMinNumber;
    public int CloudMaxNumber;
    public int CloudNumber;
    public int SpawnCount;

    Vector3 SetPos1()
    {
        // The local names are swapped. y supplies a viewport x of 1.2, just past the right edge,
        // and x supplies a random viewport height from 0.5 to 1.05.
        float x = UnityEngine.Random.Range(0.5f, 1.05f);
        float y = 1.2f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                SpawnCount += 1;
                // Integer Random.Range excludes the maximum, so CloudMinNumber 1 and
                // CloudMaxNumber 9 give values from 1 to 8.
                CloudNumber = UnityEngine.Random.Range(CloudMinNumber, CloudMaxNumber);
                // Spawning happens on every 400th counted frame. Stage 5 has no branch here, so it
                // spawns no clouds.
                if (StageNumber == 0 && SpawnCount % 400 == 0)
                {
                    StartCoroutine("CloudSpawner");
                }

                else if (FieldToBoss.timer >= 0f && FieldToBoss.timer <= 50f && StageNumber == 1 && SpawnCount % 400 == 0)
                {
                    StartCoroutine("CloudSpawner");
                }
                else if (FieldToBoss.timer >= 0f && FieldToBoss.timer <= 100f && StageNumber == 2 && SpawnCount % 400 == 0)
                {
                    StartCoroutine("CloudSpawner");
                }
                else if (FieldToBoss.timer >= 0f && FieldToBoss.timer <= 140f && StageNumber == 3 && SpawnCount % 400 == 0)
                {
                    StartCoroutine("CloudSpawner");
                }
                else if (FieldToBoss.timer >= 0f && FieldToBoss.timer <= 70f && StageNumber == 4 && SpawnCount % 400 == 0)
                {
                    StartCoroutine("CloudSpawner");
                }
                else if (FieldToBoss.timer >= 0f && FieldToBoss.timer <= 200f && StageNumber == 6 && SpawnCount % 400 == 0)
                {
                    StartCoroutine("CloudSpawner");
                }
            }
        }
    }

    void CloudSpawner()
    {
        // Only values 1 to 8 match a prefab; any other CloudNumber spawns nothing.
        if (CloudNumber == 1)
        {
            Instantiate(Cloud1, SetPos1(), Quaternion.identity);
        }
        if (CloudNumber == 2) 
        { 
            Instantiate(Cloud2, SetPos1(), Quaternion.identity);
        }
        if (CloudNumber == 3) 
        { 
            Instantiate(Cloud3, SetPos1(), Quaternion.identity);
        }
        if (CloudNumber == 4) 
        { 
            Instantiate(Cloud4, SetPos1(), Quaternion.identity);
        }
        if (CloudNumber == 5) 
        { 
            Instantiate(Cloud5, SetPos1(), Quaternion.identity);
        }
        if (CloudNumber == 6) 
        { 
            Instantiate(Cloud6, SetPos1(), Quaternion.identity);
        }
        if (CloudNumber == 7) 
        { 
            Instantiate(Cloud7, SetPos1(), Quaternion.identity);
        }
        if (CloudNumber == 8)
        {
            Instantiate(Cloud8, SetPos1(), Quaternion.identity);
        }
    }
}
