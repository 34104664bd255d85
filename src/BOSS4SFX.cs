/*
 * Plays a falling sound when the object appears; on its first hit with a Toilet-tagged object it
 * swaps that for a splash and a delayed roar, after which Update stops SplashLite on every frame.
 */
using UnityEngine;

public class BOSS4SFX : MonoBehaviour
{
    bool oneTime;
    // Start is called before the first frame update
    void Start()
    {
        FindObjectOfType<AudioManager>().Play("BossFall");
    }
    void Update()
    {
        if (oneTime)
        {
            FindObjectOfType<AudioManager>().Stop("SplashLite");
        }
    }
    void OnCollisionEnter(Collision other)
    {
        // oneTime only turns true inside wait, so further Toilet hits within that second repeat
        // the splash and schedule another roar.
        if (other.gameObject.tag == "Toilet" && !oneTime)
        {
            FindObjectOfType<AudioManager>().Stop("BossFall");
            FindObjectOfType<AudioManager>().Play("BossSplash");
            Invoke("wait", 1f);

        }
    }
    void wait()
    {
        FindObjectOfType<AudioManager>().Play("BossRoar3");
        oneTime = true;
    }
}
