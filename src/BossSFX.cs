/*
 * Plays BossFall on start; the first collision with a Toilet-tagged object stops it, plays a
 * splash and schedules Boss1Roar one second later.
 */
using UnityEngine;

public class BossSFX : MonoBehaviour
{
    bool oneTime;
    // Start is called before the first frame update
    void Start()
    {
        FindObjectOfType<AudioManager>().Play("BossFall");
        oneTime = false;
    }
    void OnCollisionEnter(Collision other)
    {
        // oneTime only becomes true inside wait, so extra Toilet hits within that second replay
        // the splash and queue another roar.
        if (other.gameObject.tag == "Toilet" && !oneTime)
        {
            FindObjectOfType<AudioManager>().Stop("BossFall");
            FindObjectOfType<AudioManager>().Play("BossSplash");
            Invoke("wait", 1f);
           
        }
    }
    void wait()
    {
        FindObjectOfType<AudioManager>().Play("Boss1Roar");
        oneTime = true;
    }
}
