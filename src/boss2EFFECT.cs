/*
 * About 0.2 seconds after start, stops two AudioManager sounds and plays the levelup clip once
 * through this object's own AudioSource.
 */
using UnityEngine;
#pragma warning disable 1591

public class boss2EFFECT : MonoBehaviour
{
    public AudioClip levelup;
    private AudioSource source;

    void Start()
    {
        source = GetComponent<AudioSource>();
        Invoke("playme", 0.2f);
        

    }
    public void playme()
    {
        FindObjectOfType<AudioManager>().Stop("BlechFart2");
        FindObjectOfType<AudioManager>().Stop("BossBelch2");
        // A volume scale of 1 plays the clip at the source's set volume.
        source.PlayOneShot(levelup, 1f);
    }
    
}
