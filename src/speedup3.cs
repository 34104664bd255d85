/*
 * When an object tagged smallsphere enters its trigger, spawns sphere at a fixed world point and
 * spawns arrows and skullpill here. It then plays Pillhit and destroys itself.
 */
using UnityEngine;

public class speedup3 : MonoBehaviour
{
    public GameObject arrows;
    public GameObject skullpill;
    public GameObject sphere;
    Vector3 finder;
    private void OnTriggerEnter(Collider other2)
    {
        if (other2.gameObject.tag == "smallsphere")
        {
            Vector3 spherespawn = new Vector3(-7, 5.2f, -7);
            Instantiate(sphere, spherespawn, Quaternion.identity);
            Instantiate(arrows, transform.position, Quaternion.identity);
            Instantiate(skullpill, transform.position, transform.rotation);
            FindObjectOfType<AudioManager>().Play("Pillhit");

            Destroy(gameObject);
            
        }
    }
    /// <summary>
    /// Touching the Floor removes it with no spawns or sound.
    /// </summary>
    private void OnCollisionEnter(Collision mop)
    {
        if (mop.gameObject.tag == "Floor")
        {
            Destroy(gameObject);
        }
    }
}
