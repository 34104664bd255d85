/*
 * On a collision with a Player-tagged object, spawns sphere at a fixed world point and spawns
 * arrows and skullpill at this object's position. It then plays the Pillhit sound and destroys
 * itself.
 */
using UnityEngine;

public class speedup2 : MonoBehaviour
{
    public GameObject arrows;
    public GameObject skullpill;
    public GameObject sphere;
    Vector3 finder;
    private void OnCollisionEnter(Collision other2)
    {
        if (other2.gameObject.tag == "Player")
        {
            Vector3 spherespawn = new Vector3(-7, 5.2f, -7);
            Instantiate(sphere, spherespawn, Quaternion.identity);
            Instantiate(arrows, transform.position, Quaternion.identity);
            Instantiate(skullpill, transform.position, transform.rotation);
            FindObjectOfType<AudioManager>().Play("Pillhit");

            Destroy(gameObject);
        }
    }
}
