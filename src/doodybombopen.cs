/*
 * Opens a chest once when hit by a smallsphere. It sets the other object's openme animator flag,
 * switches this collider to a trigger, and spawns random prizes.
 */
using UnityEngine;

public class doodybombopen : MonoBehaviour
{
    public GameObject[] prizes;
    Animator otherAnimator;
    public GameObject otherObject;
    public bool oneprize;
    public GameObject chest;

    void Start()
    {
        otherAnimator = otherObject.GetComponent<Animator>();

        gameObject.GetComponent<Collider>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter(Collider other24)
    {
        if (other24.gameObject.tag == "smallsphere" && !oneprize)
        {
            otherAnimator.SetBool("openme", true);
            // Range with int arguments excludes prizes.Length, so every index can be drawn, and
            // prizes must not be empty. Two prizes are spawned per opening; chest keeps only the
            // second.
            chest = Instantiate(prizes[UnityEngine.Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);
            gameObject.GetComponent<Collider>().isTrigger = true;
            oneprize = true;
            chest = Instantiate(prizes[UnityEngine.Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);
        }
    }
}
