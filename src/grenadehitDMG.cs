/*
 * Damages this object's FinalBossHealth when a Sphere-tagged collider enters, but only once
 * Timer.timer has reached 1.
 */
using UnityEngine;

public class grenadehitDMG : MonoBehaviour
{
    public GameObject grenadeHitEffect;

    public float damagetogive;
    /// <summary>
    /// Blocks repeat hits; yuckysucky clears it 0.05 seconds after each hit, so several entries in
    /// that window count as one.
    /// </summary>
    bool yucky;

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Sphere" && yucky == false)
        {
            if(Timer.timer >= 1)
            {
                GetComponent<FinalBossHealth>().HurtEnemy(damagetogive);
                Instantiate(grenadeHitEffect, transform.position, Quaternion.identity);
                yucky = true;
                Invoke("yuckysucky", 0.05f);
            }
            
        }
    }

    public void yuckysucky()
    {
        yucky = false;
    }
}
