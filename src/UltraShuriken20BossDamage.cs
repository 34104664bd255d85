/*
 * Damages the FinalBossHealth on this same object when a "Shuriken"-tagged collider enters its
 * trigger, and spawns an explosion effect at each hit.
 */
using UnityEngine;

public class UltraShuriken20BossDamage : MonoBehaviour
{
    public float damagetogive;
    /// <summary>
    /// While this is true, hits are ignored.
    /// </summary>
    bool JOCK1 = false;
    public GameObject explosionEffect;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Shuriken" && JOCK1 == false)
        {
            Instantiate(explosionEffect, transform.position, transform.rotation);
            gameObject.GetComponent<FinalBossHealth>().HurtEnemy(damagetogive);
            // Example: for a hit at t=0, FLAP1 blocks hits at t=1.0 s and FLAP2 reopens them at
            // t=1.2 s, so hits before 1.0 s still count and only that 0.2 s window is shut.
            Invoke("FLAP1", 1f);
            Invoke("FLAP2", 1.2f);
            

        }
    }

    public void FLAP1()
    {
        JOCK1 = true;
     
    }

    public void FLAP2()
    {
        JOCK1 = false;
    }

}
