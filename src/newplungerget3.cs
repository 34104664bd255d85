/*
 * Opens the box on a "Player" collision or a "Sphere" trigger, as long as the oneprize flag on the
 * newopenbox3 instance OB is still false. Opening sets "openme2" on otherObject's Animator and
 * makes this collider a trigger. It also schedules streamers after 0.1 s, doodyup at here after
 * 0.2 s, doodyup2 at here2 after 0.25 s, and doodyright at here3 after 0.3 s. It then calls
 * OB.oneTimer, which blocks both scripts from opening the box again.
 */
using UnityEngine;

public class newplungerget3 : MonoBehaviour
{
    public bool oneprize;

    Animator otherAnimator;
    public GameObject otherObject;
    /// <summary>
    /// OB must be assigned, because both handlers read and set its oneprize flag.
    /// </summary>
    public newopenbox3 OB;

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
        if (other.gameObject.tag == "Player" && OB.oneprize == false)
        {
                otherAnimator.SetBool("openme2", true);
                gameObject.GetComponent<Collider>().isTrigger = true;

            Invoke("stream", 0.1f);
            Invoke("oneGOLD", 0.2f);
            Invoke("twoGOLD", 0.25f);
            Invoke("threeGOLD", 0.3f);

            // The flag is set before the delayed spawns run, so a repeat contact within 0.3 s is
            // refused.
            OB.oneTimer();
        }
       
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Sphere" && OB.oneprize == false)
        {
            otherAnimator.SetBool("openme2", true);
            gameObject.GetComponent<Collider>().isTrigger = true;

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
