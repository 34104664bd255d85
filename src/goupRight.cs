using UnityEngine;

public class goupRight : MonoBehaviour
{
    public float throwForce;
    public float throwForce2;

    // Start is called before the first frame update
    void Start()
    {
        Rigidbody rb = GetComponent<Rigidbody>();
        rb.AddForce(transform.up * throwForce, ForceMode.VelocityChange);
        // Both pushes apply together, so launch velocity is their sum, whatever the mass.
        rb.AddForce(transform.forward * throwForce2, ForceMode.VelocityChange);
    }
}
