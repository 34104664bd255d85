using UnityEngine;

public class myownspeed : MonoBehaviour
{
    public bool setfree = false;
    public Vector3 speed;
    Rigidbody rb;
    public float delay;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    

    /// <summary>
    /// Needs Start to have run so rb is set. It launches at speed, then the object is destroyed
    /// after delay seconds.
    /// </summary>
    public void Leaving()
    {

        rb.velocity = (speed);

        
        Destroy(gameObject, delay);
        
    }

}
