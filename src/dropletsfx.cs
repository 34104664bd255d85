/*
 * Plays the DropIntoToilet sound when a Doody-tagged object enters this trigger.
 */
using UnityEngine;

public class dropletSFX : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
     {
        if (other.gameObject.tag == "Doody")
        {

      FindObjectOfType<AudioManager>().Play("DropIntoToilet");
        }
        

    }
}
