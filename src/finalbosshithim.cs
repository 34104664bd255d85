/*
 * Each collision with a BossFinal-tagged object damages its bosshealth and spawns a hit effect
 * here, with no cooldown.
 */
using UnityEngine;

public class finalbosshithim : MonoBehaviour
{
    public float damagetogive;
    public GameObject BulletHitEffect;


    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "BossFinal")
        {
            other.gameObject.GetComponent<bosshealth>().HurtEnemy(damagetogive);
            Instantiate(BulletHitEffect, transform.position, Quaternion.identity);

        }

    }

}
