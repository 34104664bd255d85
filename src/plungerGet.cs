/*
 * Gives out one random prize when the Player collides with this box or a Sphere enters it as a
 * trigger: it sets the open animation on otherObject, spawns a prize here and calls OB.oneTimer.
 * The oneprize flag on the shared openbox decides whether a prize may still be given.
 */
using UnityEngine;

public class plungerGet : MonoBehaviour
{

    public GameObject[] prizes;

    private Animator otherAnimator;
    public GameObject otherObject;

    public openbox OB;


    // Start is called before the first frame update

    void Start()
    {
        otherAnimator = otherObject.GetComponent<Animator>();
        gameObject.GetComponent<Collider>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
    }



    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Player" && !OB.oneprize)
        {
            // Turning the collider into a trigger stops the box blocking the player, so later
            // contacts come in as trigger events.
            gameObject.GetComponent<Collider>().isTrigger = true;
            otherAnimator.SetBool("openme", true);
            // Integer Random.Range excludes its upper bound, so with 3 prizes the index is 0, 1 or
            // 2.
            Instantiate(prizes[Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);    
            OB.oneTimer();
        }
    }


    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Sphere" && !OB.oneprize)
        {

            otherAnimator.SetBool("openme", true);
            Instantiate(prizes[Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);
            gameObject.GetComponent<Collider>().isTrigger = true;
            OB.oneTimer();
        }
    }
}
