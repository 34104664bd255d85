/*
 * Destroys this object when its trigger contact involves a bombkiller-tagged collider.
 */
using UnityEngine;

public class tpbombkiller : MonoBehaviour
{


    private void OnTriggerEnter(Collider mop)
    {
        if (mop.gameObject.tag == "bombkiller")
        {

            Destroy(gameObject);

        }

    }
}
