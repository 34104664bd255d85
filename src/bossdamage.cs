/*
 * Projectile that, on hitting a Boss-tagged object, deals damagetogive through its
 * FinalBossHealth, spawns the hit effect at the bullet's position with the prefab's own rotation,
 * and destroys itself.
 */
using UnityEngine;

public class bossdamage : MonoBehaviour
{
    public float damagetogive;
    public GameObject BulletHitEffect;

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Boss")
        {
            other.gameObject.GetComponent<FinalBossHealth>().HurtEnemy(damagetogive);
            Instantiate(BulletHitEffect, transform.position, BulletHitEffect.transform.rotation);
            Destroy(gameObject);
        }
    }
}
