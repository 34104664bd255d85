using UnityEngine;

public class goUP : MonoBehaviour
{
    public float throwForce;

    // Start is called before the first frame update
    void Start()
    {
        Rigidbody rb = GetComponent<Rigidbody>();
        // VelocityChange ignores mass, so throwForce becomes upward speed directly.
        rb.AddForce(transform.up * throwForce, ForceMode.VelocityChange);
    }

    public void gogo()
    {
        
    }
}
