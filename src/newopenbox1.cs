/*
 * Opens the box once, on a "Shuriken" collision or a "smallsphere" trigger. Opening sets "openme2"
 * on otherObject's Animator, makes this collider a trigger, and schedules streamers at this
 * position after 0.1 s and doodyup at here after 0.2 s. The public oneprize flag, set by oneTimer,
 * blocks a second opening, and newplungerget1 checks and sets this same flag.
 */
using UnityEngine;

public class newopenbox1 : MonoBehaviour
{
    public bool oneprize;

    Animator otherAnimator;
    public GameObject otherObject;

    public Transform here;

    public GameObject streamers;
    public GameObject doodyup;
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

            // The flag is set before the delayed spawns run, so a repeat hit within 0.2 s is
            // refused.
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

    public void stream()
    {
        Instantiate(streamers, transform.position, Quaternion.identity);
    }
}
