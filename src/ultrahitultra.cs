/*
 * Disables this object's BoxCollider when it is hit by an object named "UltraBullet(Clone)", the
 * name Unity gives an instantiated copy of a prefab called UltraBullet.
 */
using UnityEngine;

public class ultrahitultra : MonoBehaviour
{

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.name == "UltraBullet(Clone)")
        {
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }
    }
}
