/*
 * Each smallsphere entry passes damagetogive to this object's toothpaste component.
 */
using UnityEngine;

public class doodybombT : MonoBehaviour
{
    public float damagetogive;
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "smallsphere")
        {
            gameObject.GetComponent<toothpaste>().HurtEnemy(damagetogive);
        }
    }
}
