/*
 * Gives out one random prize when the Player collides with this box or a Sphere enters it as a
 * trigger, then sets its own oneprize flag so neither handler spawns again. It also sets the open
 * animation on otherObject and turns its collider into a trigger.
 */
using UnityEngine;

public class plungerGetSPECIAL : MonoBehaviour
{

    public GameObject[] prizes;

    private Animator otherAnimator;
    public GameObject otherObject;

    /// <summary>
    /// Being public, this can be preset to true in the Inspector so the box never pays out.
    /// </summary>
    public bool oneprize;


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
        if (other.gameObject.tag == "Player" && !oneprize)
        {
            gameObject.GetComponent<Collider>().isTrigger = true;
            otherAnimator.SetBool("openme", true);
            // Prizes from a Player collision are turned -90 degrees about Y, while the Sphere path
            // keeps the identity rotation.
            Instantiate(prizes[Random.Range(0, prizes.Length)], transform.position, Quaternion.Euler(0, -90, 0));
            oneprize = true;
        }
    }



    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Sphere" && !oneprize)
        {

            otherAnimator.SetBool("openme", true);
            Instantiate(prizes[Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);
            oneprize = true;
            gameObject.GetComponent<Collider>().isTrigger = true;
        }
    }
}
