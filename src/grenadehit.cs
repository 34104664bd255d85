/*
 * Each time a Sphere-tagged collider enters, damages this object's bosshealth by damagetogive and
 * spawns the hit effect here.
 */
using UnityEngine;

public class grenadehit : MonoBehaviour
{
    public GameObject grenadeHitEffect;

    public float damagetogive;

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Sphere")
        {
            GetComponent<bosshealth>().HurtEnemy(damagetogive);
            Instantiate(grenadeHitEffect, transform.position, Quaternion.identity);
        }
    }
}
