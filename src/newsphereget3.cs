/*
 * Three-prize version of the sphere opener, tied to a newopenbox3. A shockwave entering the
 * trigger while OB.oneprize is false sets "openme2" on otherObject's Animator and switches this
 * collider to a trigger. It schedules streamers and three prize spawns, then calls OB.oneTimer.
 */
using UnityEngine;

public class newsphereget3 : MonoBehaviour
	{
    public newopenbox3 OB;
		Animator otherAnimator;
    public GameObject otherObject;
    public Transform here;
    public Transform here2;
    public Transform here3;

    public GameObject streamers;
    public GameObject doodyup;
    public GameObject doodyup2;
    public GameObject doodyright;
   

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
            // Streamers appear at 0.1 s, then doodyup, doodyup2 and doodyright at 0.2, 0.25 and
            // 0.3 s. Invoke finds each method by its name string.
            Invoke("stream", 0.1f);
            Invoke("oneGOLD", 0.2f);
            Invoke("twoGOLD", 0.25f);
            Invoke("threeGOLD", 0.3f);
            OB.oneTimer();
        }
    }

    public void oneGOLD()
    {
        Instantiate(doodyup, here.position, here.rotation);
    }

    public void twoGOLD()
    {
        Instantiate(doodyup2, here2.position, here2.rotation);
    }

    public void threeGOLD()
    {
        Instantiate(doodyright, here3.position, here3.rotation);
    }

    public void stream()
    {
        Instantiate(streamers, transform.position, Quaternion.identity);
    }
}
