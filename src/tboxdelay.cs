/*
 * On any collision, schedules its own destruction: 0.6 seconds after touching a box-tagged object,
 * otherwise 3 seconds.
 */
using UnityEngine;

public class tboxdelay : MonoBehaviour
{
    float delay2;

    void Start()
    {
        
    }

     void OnCollisionEnter(Collision other)
    {
      
        if (other.gameObject.tag == "box")
        {
            delay2 = 0.6f;
        }
        else
        {
            delay2 = 3.00f;
        }
        Destroy(gameObject, delay2);
    }

}
