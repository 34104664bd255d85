/*
 * Pressing Left Shift spawns a grenade at this transform and gives it an instant forward velocity
 * change of throwForce.
 */
using UnityEngine;

public class grenadethrower : MonoBehaviour
{
    public GameObject grenadePrefab;
    public float throwForce = 40f;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.LeftShift))
        {
            ThrowGrenade4();
        }
    }

    public void ThrowGrenade4()
    {
        GameObject grenade = Instantiate(grenadePrefab, transform.position, transform.rotation);
        // The prefab must carry a Rigidbody, or rb is null here.
        Rigidbody rb = grenade.GetComponent<Rigidbody>();
        rb.AddForce(transform.forward * throwForce, ForceMode.VelocityChange);
    }
}
