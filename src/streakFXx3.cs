/*
 * Plays the Streakx3 sound through AudioManager as soon as Start runs.
 */
using UnityEngine;

public class streakFXx3 : MonoBehaviour
{
    void Start()
    {
        FindObjectOfType<AudioManager>().Play("Streakx3");
    }
}
