using UnityEngine;

public class SFXFINAL : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        // Stops the death sound before starting the explosion and roar, so they do not overlap.
        FindObjectOfType<AudioManager>().Stop("FinalDeath");
        FindObjectOfType<AudioManager>().Play("BossExplosion1");
        FindObjectOfType<AudioManager>().Play("FinalEndRoar");


    }


}
