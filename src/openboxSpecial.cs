/*
 * One-time prize box opened either by a Shuriken collision or by a shockwave entering its trigger.
 * Each path sets "openme" on otherObject's Animator, spawns one random prize at the box and makes
 * the collider a trigger. Each also sets oneprize, which keeps either path from running again.
 */
using UnityEngine;

public class openboxSpecial : MonoBehaviour {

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
	
	// Update is called once per frame
	void Update()
	{
	}
	
	void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Shuriken" && !oneprize)
		{
				otherAnimator.SetBool("openme", true);
            // Prizes from a Shuriken hit are turned -90 degrees about Y, while shockwave prizes
            // use no rotation.
            Instantiate(prizes[UnityEngine.Random.Range(0, prizes.Length)], transform.position, Quaternion.Euler(0, -90, 0));
            gameObject.GetComponent<Collider>().isTrigger = true;
            oneprize = true;
        }
		
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "shockwave" && !oneprize)
        {
            otherAnimator.SetBool("openme", true);
            Instantiate(prizes[UnityEngine.Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);
            gameObject.GetComponent<Collider>().isTrigger = true;
            oneprize = true;
        }
	}
}
