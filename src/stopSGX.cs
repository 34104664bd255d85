/*
 * Stops the UltraShuriken sound on every frame that ultrastop.M is true.
 */
using UnityEngine;

public class stopSGX : MonoBehaviour
{
    void Update()
    {
        if (ultrastop.M)
        {
            FindObjectOfType<AudioManager>().Stop("UltraShuriken");
        }
    }

   
}
