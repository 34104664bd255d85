/*
 * When a shockwave first touches this object, it damages the object's own DoodyHealth and spawns a
 * sphere and an explosion at its position.
 */
using UnityEngine;

public class doodybombhit : MonoBehaviour
{
    public GameObject sphere;
    public GameObject explosion;
    private bool oneTime;
    public int damagetogive;

    // Start is called before the first frame update
    void Start()
    {
        oneTime = false;
    }

 void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("shockwave") && !oneTime)
        {
         gameObject.GetComponent<DoodyHealth>().HurtEnemy(damagetogive);
         Instantiate(sphere, transform.position, transform.rotation);
              Instantiate(explosion, transform.position, transform.rotation);

            // The latch is never cleared, so later shockwaves do nothing.
            oneTime = true;
        }
    }
}
