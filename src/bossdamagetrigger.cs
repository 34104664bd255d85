using UnityEngine;

public class bossdamagetrigger : MonoBehaviour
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
        // Despite the name, this responds to solid collisions, not triggers.
        if (other.gameObject.tag == "Boss")
        {
            // The Boss-tagged object must carry FinalBossHealth, or GetComponent returns null and
            // this line throws.
            other.gameObject.GetComponent<FinalBossHealth>().HurtEnemy(damagetogive);
            Instantiate(BulletHitEffect, transform.position, BulletHitEffect.transform.rotation);
            // The bullet is removed only after damage and effect, so one bullet hits once.
            Destroy(gameObject);
        }
    }
}
