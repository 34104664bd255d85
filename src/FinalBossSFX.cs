/*
 * Plays the boss grow sound half a second after start, and the roar 0.4 seconds after the first
 * collision with a Toilet-tagged object.
 */
using UnityEngine;

public class FinalBossSFX : MonoBehaviour
{
    bool oneTime;
    // Start is called before the first frame update
    void Start()
    {
        Invoke("DelayGrowSFX", 0.5f);
        
    }

    public void DelayGrowSFX()
    {
        FindObjectOfType<AudioManager>().Play("BossGrow");
    }

    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Toilet" && !oneTime)
        {
            Invoke("wait", 0.4f);
            oneTime = true;
        }
        
    }

    void wait()
    {
        FindObjectOfType<AudioManager>().Play("FinalRoar");
    }

    
}
