/*
 * Destroys its GameObject on entering a trigger tagged zone5.
 */
using UnityEngine;

public class stopit : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "zone5")
        {
            Destroy(gameObject);
        }
    }
}
