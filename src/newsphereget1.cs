/*
 * Single-prize version of the sphere opener. A shockwave entering the trigger while OB.oneprize is
 * false sets "openme2" on otherObject's Animator and makes this collider a trigger. It spawns
 * streamers after 0.1 s and one prize at here after 0.2 s, then calls OB.oneTimer.
 */
using UnityEngine;

public class newsphereget1 : MonoBehaviour
	{
    public newopenbox1 OB;
		Animator otherAnimator;
    public GameObject otherObject;
    public Transform here;

    public GameObject streamers;
    public GameObject doodyup;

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
            Invoke("stream", 0.1f);
            Invoke("oneGOLD", 0.2f);
            OB.oneTimer();
        }
    }

    public void oneGOLD()
    {
        Instantiate(doodyup, here.position, here.rotation);
    }

    public void stream()
    {
        Instantiate(streamers, transform.position, Quaternion.identity);
    }
}
