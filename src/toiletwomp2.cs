/*
 * Destroys this object on a physical collision with anything tagged Toilet.
 */
using UnityEngine;

public class toiletwomp2 : MonoBehaviour
{
    private void OnCollisionEnter(Collision other2)
    {
        if (other2.gameObject.tag == "Toilet")
        {

            Destroy(gameObject);

        }

    }



}
