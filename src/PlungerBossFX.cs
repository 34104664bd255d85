using UnityEngine;

public class PlungerBossFX : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Runs once on spawn: stops the plunger loop, then plays both hit sounds.
        FindObjectOfType<AudioManager>().Stop("UltraPlunger");
        FindObjectOfType<AudioManager>().Play("FartHitBossBullet");
        FindObjectOfType<AudioManager>().Play("UltraPlungerHit");
    }
}
