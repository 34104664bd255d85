/*
 * Destroys its GameObject when it collides with a ziggy-tagged object.
 */
using UnityEngine;

public class stopme : MonoBehaviour
{

    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "ziggy")
        {
            Destroy(gameObject);
        }
    }
}
