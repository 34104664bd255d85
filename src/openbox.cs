/*
 * Opens a prize box once, either when a Shuriken-tagged object collides with it or when a
 * smallsphere-tagged object enters its trigger. Both paths set "openme" on otherObject's Animator
 * and spawn one random prize at the box. Both also make this collider a trigger and set oneprize,
 * which blocks both paths afterwards.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class openbox : MonoBehaviour {

    public bool oneprize;
    public GameObject[] prizes;

	Animator otherAnimator;
	public GameObject otherObject;

    


    // Use this for initialization
    void Start()
	{
		otherAnimator = otherObject.GetComponent<Animator>();
		gameObject.GetComponent<Collider>().enabled = true;
	}
	
	void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Shuriken" && !oneprize)
		{
				otherAnimator.SetBool("openme", true);
            // The int overload of Random.Range excludes its upper bound, so with 3 prizes the
            // index is 0, 1 or 2.
            Instantiate(prizes[UnityEngine.Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);
            gameObject.GetComponent<Collider>().isTrigger = true;
            oneTimer();

        }
	}

    void OnTriggerEnter(Collider other24)
    {
        if (other24.gameObject.tag == "smallsphere" && !oneprize)
        {
            otherAnimator.SetBool("openme", true);
            Instantiate(prizes[UnityEngine.Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);
            gameObject.GetComponent<Collider>().isTrigger = true;
            oneTimer();

        }
    }

    public void oneTimer()
    {
        oneprize = true;
    }
}
