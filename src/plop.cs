/*
 * Spawns one doodysidePrefab copy at start and launches it backward from this object, setting its
 * velocity directly from throwForce.
 */
using UnityEngine;

public class plop : MonoBehaviour
{
    public GameObject doodysidePrefab;
    public float throwForce = 40;

    // Start is called before the first frame update
    void Start()
    {
        GameObject projectile = Instantiate(doodysidePrefab, transform.position, transform.rotation);
        Rigidbody rig = projectile.GetComponent<Rigidbody>();
        rig.AddForce(-transform.forward * throwForce, ForceMode.VelocityChange);
    }
}
