/*
 * Plays the "ResetScores" sound through the first AudioManager found in the scene.
 */
using UnityEngine;

public class resetSFX : MonoBehaviour
{

    public void ResetSound()
    {
        FindObjectOfType<AudioManager>().Play("ResetScores");
    }
}
