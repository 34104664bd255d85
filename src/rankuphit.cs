/*
 * When a collider tagged shockwave enters this trigger, spawns arrows and skullpill at this spot,
 * then destroys this object.
 */
using UnityEngine;

public class rankuphit : MonoBehaviour
{
    public GameObject arrows;
    public GameObject skullpill;

    private void OnTriggerEnter(Collider other2)
    {
        if (other2.gameObject.tag == "shockwave")
        {
            // arrows is spawned unrotated, while skullpill takes this object's rotation.
            Instantiate(arrows, transform.position, Quaternion.identity);
            Instantiate(skullpill, transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
}
