/*
 * Plays the falling sound on start. On first contact with a Toilet-tagged collider it swaps that
 * sound for a splash and, one second later, plays a roar.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Boss2SFX2 : MonoBehaviour
{
    bool oneTime;

    void Start()
    {
        FindObjectOfType<AudioManager>().Play("BossFall");
        oneTime = false;
    }

    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Toilet" && !oneTime)
        {
            FindObjectOfType<AudioManager>().Stop("BossFall");
            FindObjectOfType<AudioManager>().Play("BossSplash");
            // oneTime is set only inside wait, so Toilet hits that come after the roar do nothing.
            Invoke("wait", 1);
        }
    }

    void wait()
    {
        FindObjectOfType<AudioManager>().Play("BossRoar2");
        oneTime = true;
    }


}
