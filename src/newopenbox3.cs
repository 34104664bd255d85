/*
 * Opens the box once, on a "Shuriken" collision or a "smallsphere" trigger. Opening sets "openme2"
 * on otherObject's Animator and makes this collider a trigger. It also schedules streamers at this
 * position after 0.1 s, doodyup at here after 0.2 s, doodyup2 at here2 after 0.25 s, and
 * doodyright at here3 after 0.3 s. The public oneprize flag, set by oneTimer, blocks a second
 * opening, and newplungerget3 checks and sets this same flag.
 */
using UnityEngine;

public class newopenbox3 : MonoBehaviour
{
    public bool oneprize;

    Animator otherAnimator;
    public GameObject otherObject;

    public Transform here;
    public Transform here2;
    public Transform here3;

    public GameObject streamers;
    public GameObject doodyup;
    public GameObject doodyup2;
    public GameObject doodyright;

    // Start is called before the first frame update
    void Start()
    {
        otherAnimator = otherObject.GetComponent<Animator>();
        GetComponent<Collider>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }



    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Shuriken" && oneprize == false)
        {
                otherAnimator.SetBool("openme2", true);
                // Once this collider is a trigger, further contacts come through OnTriggerEnter,
                // where the oneprize check stops them.
                gameObject.GetComponent<Collider>().isTrigger = true;

            Invoke("stream", 0.1f);
            Invoke("oneGOLD", 0.2f);
            Invoke("twoGOLD", 0.25f);
            Invoke("threeGOLD", 0.3f);

            // The flag is set at once, ahead of the delayed spawns, so a repeat hit within the 0.3
            // s window schedules nothing more.
            oneTimer();
        }
       
    }

    void OnTriggerEnter(Collider other24)
    {
        if (other24.gameObject.tag == "smallsphere" && oneprize == false)
        {
            otherAnimator.SetBool("openme2", true);
            gameObject.GetComponent<Collider>().isTrigger = true;

            Invoke("stream", 0.1f);
            Invoke("oneGOLD", 0.2f);
            Invoke("twoGOLD", 0.25f);
            Invoke("threeGOLD", 0.3f);

            oneTimer();
        }

    }

    public void oneTimer()
	{
        oneprize = true;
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
