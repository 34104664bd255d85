/*
 * Opens the box on a "Player" collision or a "Sphere" trigger, as long as the oneprize flag on the
 * newopenbox1 instance OB is still false. Opening sets "openme2" on otherObject's Animator, makes
 * this collider a trigger, and schedules streamers after 0.1 s and doodyup at here after 0.2 s. It
 * then calls OB.oneTimer, which blocks both scripts from opening the box again.
 */
using UnityEngine;

public class newplungerget1 : MonoBehaviour
{
    public bool oneprize;

    Animator otherAnimator;
    public GameObject otherObject;
    /// <summary>
    /// OB must be assigned, because each handler checks and sets its flag.
    /// </summary>
    public newopenbox1 OB;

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
        if (other.gameObject.tag == "Player" && OB.oneprize == false)
        {
                otherAnimator.SetBool("openme2", true);
                gameObject.GetComponent<Collider>().isTrigger = true;

            Invoke("stream", 0.1f);
            Invoke("oneGOLD", 0.2f);

            // The flag is set at once, so a second contact within the 0.2 s spawn window is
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
