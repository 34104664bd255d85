/*
 * On each Shuriken collision it passes damagetogive to the toothpaste component's HurtEnemy. Once
 * a zonefireball enters its trigger, the dane flag blocks all further damage.
 */
using UnityEngine;

public class pillAllow : MonoBehaviour {

    public int damagetogive;
    private bool dane;
    // Use this for initialization


    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Shuriken" && !dane)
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
