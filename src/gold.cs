/*
 * Destroys this object as soon as it collides with anything tagged "Bowl".
 */
using UnityEngine;

public class gold : MonoBehaviour
{
    void OnCollisionEnter(Collision mop)
    {
       if (mop.gameObject.tag == "Bowl")
       {
        Destroy(gameObject);
       }
    }
}
