/*
 * Exposes a tempo, 120 BPM by default, through a static instance set in Awake.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour
{
    public static MusicManager instance;
    public float BPM = 120f;

    void Awake()
    {
        instance = this;
    }

    public float getBPM()
    {
        return BPM;
    }
}
