/*
 * Deals damagetogive to the FinalBossHealth of any Boss-tagged collider that enters this trigger.
 */
using UnityEngine;

public class Tshockwave20 : MonoBehaviour
{
    public float damagetogive;

    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Boss")
        {
            other.gameObject.GetComponent<FinalBossHealth>().HurtEnemy(damagetogive);
        }
    }
}
