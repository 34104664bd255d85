/*
 * When this object hits a Doody, it becomes that object's child and moves with it from then on.
 */
using UnityEngine;

public class doodystick : MonoBehaviour
{
    void OnCollisionEnter(Collision other) 
    {
        if (other.gameObject.tag == "Doody")

        {
            transform.parent = other.transform;
            
        }

    }
}
