/*
 * Deals damagetogive to DoodyHealth when the object named "UltraShuriken20(Clone)" collides, until
 * a zonefireball-tagged trigger sets dane, which this class never clears.
 */
using UnityEngine;

public class hitallow2 : MonoBehaviour
{
    public int damagetogive;
    public bool dane;

    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.name == "UltraShuriken20(Clone)" && dane == false)
        {
            gameObject.GetComponent<DoodyHealth>().HurtEnemy(damagetogive);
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
