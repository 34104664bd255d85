/*
 * Sets its Rigidbody's drag to zero when a waverace-tagged object enters its trigger.
 */
using UnityEngine;

public class pillwaverenderer : MonoBehaviour
    {

        void OnTriggerEnter(Collider other2)
	{
		if (other2.gameObject.tag == "waverace")
		{
            gameObject.GetComponent<Rigidbody>().drag = 0;
        }
	}
}
