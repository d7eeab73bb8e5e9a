/*
 * Awake publishes the static instance; SpawnBiglia clones biglia under spawnPoints[ID], so ID must
 * be a valid index.
 */
using UnityEngine;

public class SpawnPalline : MonoBehaviour
{
    public static SpawnPalline instance;
    public GameObject biglia;
    public Transform[] spawnPoints;

    void Awake()
    {
        instance = this;
    }

    public void SpawnBiglia(int ID)
    {
        Instantiate(biglia, spawnPoints[ID]);
    }
}
