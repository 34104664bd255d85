/*
 * On every frame while Timer.timer is at or below 6, stops the BlechFart2 and BossBelch3 sounds.
 */
using UnityEngine;

public class stopSFX : MonoBehaviour
{
    void Update()
    {
        if (Timer.timer <= 6.00f)
        {
            FindObjectOfType<AudioManager>().Stop("BlechFart2");
            FindObjectOfType<AudioManager>().Stop("BossBelch3");
        }
    }

 
}
