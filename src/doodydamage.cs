/*
 * On collision with a Doody-tagged object, damages that object's DoodyHealth and plays the BigBurn
 * sound.
 */
using UnityEngine;

public class doodydamage : MonoBehaviour
{
    public float damagetogive;
     void OnCollisionEnter(Collision other) 
    {
        if (other.gameObject.tag == "Doody")

        {
            other.gameObject.GetComponent<DoodyHealth>().HurtEnemy(damagetogive);
            FindObjectOfType<AudioManager>().Play("BigBurn");

            
        }

    }

}
