/*
 * Starts the BossShake sound when Timer.shake is on while a Boss-tagged object exists, and sends a
 * stop for it every frame while Timer.shake is off.
 */
using UnityEngine;

public class SFXtoiletshake : MonoBehaviour
{

    bool phat;
    


    void Start()
    {
        phat = false;
    }

    void Update()
    {
        
        if (Timer.shake && GameObject.FindGameObjectWithTag("Boss") != null && !phat)
        {
            FindObjectOfType<AudioManager>().Play("BossShake");
            // phat is never cleared, so this component starts the sound at most once.
            phat = true;
               
        }

        if (!Timer.shake)
        {
            FindObjectOfType<AudioManager>().Stop("BossShake");
        }

    }
}
