/*
 * Plays the Sway clip once at 0.7 volume from its AudioSource on Start.
 */
using UnityEngine;

public class swaySFX : MonoBehaviour
{
    public AudioClip Sway;
    AudioSource source;

    void Start()
    {
        source = GetComponent<AudioSource>();
        source.PlayOneShot(Sway, 0.7f);
    }
}
