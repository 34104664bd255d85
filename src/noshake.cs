/*
 * Decrements the shared countme.doodycounter each time a Doody-tagged object enters this trigger.
 */
using UnityEngine;

public class noshake : MonoBehaviour
{

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Doody")
        {
            countme.doodycounter--;
        }
    }
}
