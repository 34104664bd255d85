/*
 * On its first collision with a Boss-tagged object, stops BossFall and plays BossRoar5; oneTime is
 * set immediately, so later hits do nothing.
 */
using UnityEngine;

public class bossheadSFX : MonoBehaviour
{
    bool oneTime;
    // Start is called before the first frame update
    void Start()
    {
        oneTime = false;
    }
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Boss" && !oneTime)
        {
            FindObjectOfType<AudioManager>().Stop("BossFall");
            oneTime = true;
            Invoke("wait", 0f);

        }
    }
    void wait()
    {
        FindObjectOfType<AudioManager>().Play("BossRoar5");
    }
}
