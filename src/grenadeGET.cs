/*
 * When a Sphere-tagged object collides, sets the other object's "openme" animator flag and spawns
 * one random prize, only while oneprize is still false.
 */
using UnityEngine;

public class grenadeGET : MonoBehaviour
{

    public GameObject[] prizes;
    Animator otherAnimator;
    public GameObject otherObject;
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
        if (other.gameObject.tag == "Sphere")
        {
            if (oneprize == false)
            {
                otherAnimator.SetBool("openme", true);
                // Integer Random.Range excludes its maximum, so the index spans 0 to
                // prizes.Length-1; an empty array makes this index out of range.
                Instantiate(prizes[Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);
                gameObject.GetComponent<Collider>().isTrigger = true;
                oneprize = true;
            }
        }
    }
}
