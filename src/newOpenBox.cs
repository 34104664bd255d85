/*
 * Opens the box once, when it is hit by a "Shuriken" collision or a "smallsphere" trigger. Opening
 * sets "openme2" on otherObject's Animator and turns this collider into a trigger. It also
 * schedules streamers at this position after 0.1 s and five prefabs at here through here5, spaced
 * 0.05 s apart from 0.2 s to 0.4 s. The public oneprize flag, set by oneTimer, blocks a second
 * opening, and newplungerget checks and sets this same flag.
 */
using UnityEngine;

public class newOpenBox : MonoBehaviour
{
    /// <summary>
    /// If this flag starts true in the Inspector, neither handler opens the box.
    /// </summary>
    public bool oneprize;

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
                // Once this collider is a trigger, later contacts arrive through OnTriggerEnter,
                // where the oneprize check stops them.
                gameObject.GetComponent<Collider>().isTrigger = true;

            Invoke("stream", 0.1f);
            Invoke("oneGOLD", 0.2f);
            Invoke("twoGOLD", 0.25f);
            Invoke("threeGOLD", 0.3f);
            Invoke("fourGOLD", 0.35f);
            Invoke("fiveGOLD", 0.4f);

            // The flag is set at once, before the delayed spawns run, so a second hit during the
            // 0.4 s window does not schedule another set.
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
            Invoke("fourGOLD", 0.35f);
            Invoke("fiveGOLD", 0.4f);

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
