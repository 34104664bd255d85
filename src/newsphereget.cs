/*
 * Opens a prize sphere when a shockwave-tagged object enters its trigger, as long as the linked
 * newOpenBox reports oneprize as false. On that hit it sets "openme2" on the Animator of
 * otherObject, not of this object. It also turns its own collider into a trigger and schedules the
 * streamers effect, then five prize spawns. Each spawn uses its own prefab and spawn point.
 * Finally it calls OB.oneTimer on the linked box.
 */
using UnityEngine;

public class newsphereget : MonoBehaviour
	{
    public newOpenBox OB;
		Animator otherAnimator;
    public GameObject otherObject;
    public Transform here;
    public Transform here2;
    public Transform here3;
    public Transform here4;
    public Transform here5;

    public GameObject streamers;
    public GameObject doodyup;
    public GameObject doodyup2;
    public GameObject doodyright;
    public GameObject doodyleft;
    public GameObject doodyup3;
   

    // Use this for initialization
    void Start()
	{
        otherAnimator = otherObject.GetComponent<Animator>();
        gameObject.GetComponent<Collider>().enabled = true;

	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "shockwave" && !OB.oneprize)
        {
                otherAnimator.SetBool("openme2", true);
                gameObject.GetComponent<Collider>().isTrigger = true;
                // Streamers come at 0.1 s, then prizes at 0.2, 0.25, 0.3, 0.35 and 0.4 s after the
                // hit. Invoke finds these methods by name, so renaming one silently drops it from
                // the schedule.
                Invoke("stream", 0.1f);
                Invoke("oneGOLD", 0.2f);
                Invoke("twoGOLD", 0.25f);
                Invoke("threeGOLD", 0.3f);
                Invoke("fourGOLD", 0.35f);
                Invoke("fiveGOLD", 0.4f);
                OB.oneTimer();
        }
    }

    public void oneGOLD()
    {
        Instantiate(doodyup, here.position, here.rotation);
    }

    public void twoGOLD()
    {
        Instantiate(doodyleft, here2.position, here2.rotation);
    }

    public void threeGOLD()
    {
        Instantiate(doodyright, here3.position, here3.rotation);
    }

    public void fourGOLD()
    {
        Instantiate(doodyup2, here4.position, here4.rotation);
    }

    public void fiveGOLD()
    {
        Instantiate(doodyup3, here5.position, here5.rotation);
    }

    public void stream()
    {
        Instantiate(streamers, transform.position, Quaternion.identity);
    }
}
