/*
 * On hitting a Boss-tagged object, damages its FinalBossHealth, spawns a hit effect and ignores
 * further hits for 0.15 seconds.
 */
using UnityEngine;

public class finalbossDMG : MonoBehaviour
{
    public float damagetogive;
    public GameObject BulletHitEffect;
    public Transform SNACK;

    bool george;
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Boss" && !george)
        {
            other.gameObject.GetComponent<FinalBossHealth>().HurtEnemy(damagetogive);
            Instantiate(BulletHitEffect, other.transform.position, transform.rotation);
            george = true;
            Invoke("JACK", 0.15f);
        }
    }

    /// <summary>
    /// Blocks damage until JACK next runs.
    /// </summary>
    public void JOCK()
    {
        george = true;
    }

    /// <summary>
    /// Ends the cooldown and spawns a second effect at SNACK.
    /// </summary>
    public void JACK()
    {
        Instantiate(BulletHitEffect,SNACK.position, SNACK.rotation);
        george = false;
    }

}
