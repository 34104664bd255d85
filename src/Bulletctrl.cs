/*
 * Drives the Rigidbody at a fixed Inspector velocity, reapplying it every frame so collisions and
 * gravity cannot change it for long.
 */
using UnityEngine;

public class Bulletctrl : MonoBehaviour
{
    public Vector3 speed;

    Rigidbody rb;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
        rb.velocity = speed;
    }

    void Update()
    {
        rb.velocity = speed;
    }
}
