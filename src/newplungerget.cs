/*
 * Opens the box whose state is held by the newOpenBox instance OB, on a collision tagged "Player"
 * or a trigger tagged "Sphere", but only while OB.oneprize is still false. Opening sets "openme2"
 * on otherObject's Animator and turns this collider into a trigger. It also schedules streamers
 * after 0.1 s and five prefabs at here through here5, from 0.2 s to 0.4 s. It then calls
 * OB.oneTimer, so whichever script opens the box first blocks the other.
 */
using UnityEngine;

public class newplungerget : MonoBehaviour
{
    public bool oneprize;

    Animator otherAnimator;
    public GameObject otherObject;
    /// <summary>
    /// OB must be assigned, because both handlers read and set its oneprize flag.
    /// </summary>
    public newOpenBox OB;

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
        if (other.gameObject.tag == "Player" && OB.oneprize==false)
        {
                otherAnimator.SetBool("openme2", true);
                // Turning the collider into a trigger sends later contacts to OnTriggerEnter,
                // where OB.oneprize, set a few lines below, blocks them.
                gameObject.GetComponent<Collider>().isTrigger = true;

            Invoke("stream", 0.1f);
            Invoke("oneGOLD", 0.2f);
            Invoke("twoGOLD", 0.25f);
            Invoke("threeGOLD", 0.3f);
            Invoke("fourGOLD", 0.35f);
            Invoke("fiveGOLD", 0.4f);

            // The flag is set right away, before any delayed spawn runs, so a second contact
            // during the 0.4 s window is refused.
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
