/*
 * Plays the Deathroar1 sound half a second after the object starts.
 */
using UnityEngine;

public class boss1SFX : MonoBehaviour
{
    void Start()
    {
        Invoke("roar", 0.5f);
    }

    void roar()
    {
        FindObjectOfType<AudioManager>().Play("Deathroar1");
    }
}
