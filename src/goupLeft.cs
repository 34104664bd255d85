/*
 * Launches its rigidbody upward in Start, then gogo adds a forward push; both fields are velocity
 * changes, so mass does not scale them.
 */
using UnityEngine;

public class goupLeft : MonoBehaviour
{
    public float throwForce;
    public float throwForce2;

    // Start is called before the first frame update
    void Start()
    {
        Rigidbody rb = GetComponent<Rigidbody>();
        rb.AddForce(transform.up * throwForce, ForceMode.VelocityChange);
        Invoke("gogo", 0f);
    }

    public void gogo()
    {
        Rigidbody rb = GetComponent<Rigidbody>();
        rb.AddForce(transform.forward * throwForce2, ForceMode.VelocityChange);
    }
}
