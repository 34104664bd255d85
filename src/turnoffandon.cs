/*
 * Activates crusher two seconds after a Wood-tagged collider enters this trigger, and each entry
 * schedules its own activation.
 */
using UnityEngine;

public class turnoffandon : MonoBehaviour  
{

    public GameObject crusher;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Wood")
        {

            Invoke("wait", 2f);
        }
    }

    public void wait()
    {

        crusher.SetActive(true);
    }
}
