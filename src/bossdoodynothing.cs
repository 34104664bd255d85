/*
 * Projectile that does no damage: on hitting a Boss-tagged object it plays the NetError sound and
 * removes itself.
 */
using UnityEngine;

public class bossdoodynothing : MonoBehaviour
{

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Boss")
        {
            FindObjectOfType<AudioManager>().Play("NetError");
            Destroy(gameObject);
        }
    }
}
