/*
 * Shuriken-tagged collisions deal damagetogive to toothpaste until a zonefireball-tagged trigger
 * entry sets the private dane, after which collisions are ignored.
 */
using UnityEngine;

public class hitallow3 : MonoBehaviour
{
    public int damagetogive;
    bool dane;

    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Shuriken" && dane == false)
        {
            gameObject.GetComponent<toothpaste>().HurtEnemy(damagetogive);
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "zonefireball")
        {
            dane = true;
        }
    }
}
