using UnityEngine;

public class GOdeepdown : MonoBehaviour
{
    public float throwForce;  // Adjust as you set
    // Start is called before the first frame update
    void Start()
    {
        Rigidbody rb = GetComponent<Rigidbody>();										// Get the component........
        // VelocityChange ignores mass: throwForce adds straight to speed along local up.
        rb.AddForce (transform.up * throwForce, ForceMode.VelocityChange);										// Physics throw force...
    }
}
