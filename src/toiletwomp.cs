/*
 * Destroys this object when it meets a Toilet-tagged collider through a trigger.
 */
using UnityEngine;

public class toiletwomp : MonoBehaviour
{
    private void OnTriggerEnter(Collider other2)
    {
        if (other2.gameObject.tag == "Toilet")
        {

            Destroy(gameObject);

        }

    }


   
}
