/*
 * Plays the Ouch2 sound through the AudioManager once, when the object starts.
 */
using UnityEngine;

public class boss2SFX : MonoBehaviour
{
    void Start()
    {
        FindObjectOfType<AudioManager>().Play("Ouch2");
    }
}
