using UnityEngine;

public class rotate : MonoBehaviour
{
    

    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns by speed degrees each frame, not each second, so the spin rate follows the frame
        // rate.
        transform.Rotate(0, speed, 0);
    }
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Bowl" )
        {
            // Touching "Bowl" or entering "Doody" sets speed to zero, and this class never raises
            // it again.
            speed = speed - speed;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Doody")
        {
            speed = speed - speed;
        }
    }
}
