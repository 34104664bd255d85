using UnityEngine;

public class netget : MonoBehaviour
{

    public GameObject[] prizes;

    Animator otherAnimator;
    public GameObject otherObject;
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


    /// <summary>
    /// Has no once-only guard: every Net entry re-triggers the open animation and spawns another
    /// random prize.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "Net")
        {
            otherAnimator.SetBool("openme", true);
            // The int Random.Range excludes the upper bound, so any index 0..Length-1 can come up.
            // prizes must not be empty.
            Instantiate(prizes[Random.Range(0, prizes.Length)], transform.position, Quaternion.identity);

        }
    }

}
