/*
 * Plays the Streakx4 sound through AudioManager as soon as Start runs.
 */
using UnityEngine;

public class streakSFX4 : MonoBehaviour
{
    void Start()
    {
        FindObjectOfType<AudioManager>().Play("Streakx4");
    }
}
