/*
 * Hides the zone UI when a "signright"-tagged collider enters this object's trigger.
 */
using UnityEngine;

public class turnstoreoff : MonoBehaviour
{
    public GameObject zoneUI;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "signright")
        {
            zoneUI.SetActive(false);
        }
    }
}
