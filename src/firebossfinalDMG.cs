/*
 * On hitting a BossFinal-tagged object, plays SmallBurn, damages its bosshealth, spawns a hit
 * effect in the prefab's own rotation and destroys this projectile.
 */
using UnityEngine;

public class firebossfinalDMG : MonoBehaviour
{
    public float damagetogive;
    public GameObject BulletHitEffect;

    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "BossFinal")
        {
            FindObjectOfType<AudioManager>().Play("SmallBurn");
            other.gameObject.GetComponent<bosshealth>().HurtEnemy(damagetogive);
            Instantiate(BulletHitEffect, transform.position, BulletHitEffect.transform.rotation);
            
             Destroy(gameObject);
            
        }

    }

}
