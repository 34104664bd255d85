/*
 * Deactivates this object once a "Toilet"-tagged collider enters its trigger.
 */
using UnityEngine;

public class turnoffcrush : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Toilet")
        {
            gameObject.SetActive(false);
        }
    }

}
