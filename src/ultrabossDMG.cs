using UnityEngine;

public class ultrabossDMG : MonoBehaviour
{
    public float damagetogive;
    public GameObject BulletHitEffect;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionEnter(Collision other)
    {
        // Every "Boss"-tagged object must carry FinalBossHealth, or the HurtEnemy call throws.
        if (other.gameObject.tag == "Boss")
        {
            other.gameObject.GetComponent<FinalBossHealth>().HurtEnemy(damagetogive);
            // The effect spawns only on boss hits, at this object's position.
            Instantiate(BulletHitEffect, transform.position, Quaternion.identity);
        }
    }
}
