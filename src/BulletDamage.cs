/*
 * Passes damagetogive to the DoodyHealth component of any Doody-tagged object this collides with;
 * the bullet itself is left in place.
 */
using UnityEngine;

public class BulletDamage : MonoBehaviour
{
    public float damagetogive;

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Doody") {
            other.gameObject.GetComponent<DoodyHealth>().HurtEnemy(damagetogive);

        }
    }

}
