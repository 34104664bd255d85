/*
 * Spawns the hit prefab at this object's position and rotation whenever it collides with a
 * Player-tagged object; the object itself stays.
 */
using UnityEngine;

public class bullethit : MonoBehaviour
{
    public GameObject hit;

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Player")
        {
           Instantiate(hit, transform.position, transform.rotation);
        }
    }
}
