/*
 * Spawns a random prize and sets "openme" on otherObject's Animator when a Shuriken collides with
 * it. No one-time flag is kept, but switching the collider to a trigger afterwards stops further
 * collision callbacks.
 */
using UnityEngine;

public class openbox2 : MonoBehaviour
	{

	Animator otherAnimator;
	public GameObject otherObject;
    public GameObject[] prizes;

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
		if (other.gameObject.tag == "Shuriken")
		{
				otherAnimator.SetBool("openme", true);
            Instantiate(prizes[UnityEngine.Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);
            gameObject.GetComponent<Collider>().isTrigger = true;
		}
		
	}
}
