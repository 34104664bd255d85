/*
 * Turns its own collider into a trigger on the first Player collision, so later players pass
 * through it.
 */
using UnityEngine;

public class playervplayer : MonoBehaviour {
    // Use this for initialization

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Player")
        {
            gameObject.GetComponent<Collider>().isTrigger = true;
        }
    }
}
