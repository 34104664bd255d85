/*
 * Freezes this object and its partner for a while after a spheremed object enters the trigger.
 * After Time2 seconds both get the ice material and iceme2 is set. While iceme2 is set, Update
 * adds drag every frame and locks Z position and rotation. On the first such frame it also starts
 * the animator and schedules shakeblue at 6.5 s and delaymist at 7.4 s. delaymist sets drag to 5,
 * restores both brown materials and clears the flags.
 */
using UnityEngine;

public class pillpaste : MonoBehaviour
    {
    public GameObject animate;
    Animator animator;

    public GameObject other;
    public float Time2;
    public Material ice;
    public Material brown;
    public Material brown2;

    Rigidbody Rigid;

    public bool iceme2;
    public bool frostme2;

    // Use this for initialization

    void Start()
	{
		Rigid = GetComponent<Rigidbody>();
        animator = animate.GetComponent<Animator>();
        animator.enabled = false;
    }

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "spheremed")
		{
			Invoke("CreateMyInstance", Time2);
		}
	}

	/// <summary>
	/// Here other means the partner GameObject field, not the collider parameter of OnTriggerEnter.
	/// </summary>
	void CreateMyInstance()
	{
		iceme2 = true;
		gameObject.GetComponent<MeshRenderer>().material = ice;
        other.GetComponent<MeshRenderer>().material = ice;
    }

    // Update is called once per frame
     void Update()
	{
        if (iceme2)
        {
            // Drag grows 0.3 per frame, so the rate depends on frame rate, for example about 18
            // per second at 60 fps.
            gameObject.GetComponent<Rigidbody>().drag += 0.3f;
            Rigid.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
        }

        if (iceme2 && !frostme2)
        {
            Invoke("delaymist", 7.4f);
            Invoke("shakeblue", 6.5f);
            animator.enabled = true;
            frostme2 = true;
        }
        if (!iceme2)
        {
            animator.enabled = false;
        }
    }
    

    void delaymist()
    {
        gameObject.GetComponent<Rigidbody>().drag = 5f;
        gameObject.GetComponent<MeshRenderer>().material = brown;
        other.GetComponent<MeshRenderer>().material = brown2;
        iceme2 = false;
        frostme2 = false;
    }

    void shakeblue()
    {
            animator.SetBool("turnback", true);
    }
}
