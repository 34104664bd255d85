/*
 * Moves a rigidbody at a fixed velocity, freezes it after time seconds, and stops it when it
 * enters a "crown" trigger.
 */
using UnityEngine;

public class ultrashurikenmovement : MonoBehaviour
{
    public Vector3 speed;
    private Rigidbody rb;
    public float time;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
        rb.velocity = speed;
        Invoke("CreateMyInstance", time);
    }

    void Update()
    {
        // Writing the velocity every frame undoes any change from gravity or collisions, so the
        // speed stays constant.
        rb.velocity = speed;

    }

    void CreateMyInstance()
    {
        // Freezing every constraint holds the body in place, whatever speed is still being
        // written.
        GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "crown")
        {
            // Because Update applies speed every frame, zeroing it here brings the body to a
            // standing stop.
            speed = new Vector3(0f, 0f, 0f);
        }

    }
}
