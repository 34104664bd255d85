/*
 * Destroys this object as soon as it collides with anything tagged box.
 */
using UnityEngine;

public class boxkill : MonoBehaviour
{
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "box")
        {
        Destroy(gameObject);
        }
    }

}
