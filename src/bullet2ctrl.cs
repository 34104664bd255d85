/*
 * The 2D counterpart of the projectile mover, reapplying the Inspector velocity to the Rigidbody2D
 * every frame so collisions cannot change it for long.
 */
using UnityEngine;

public class bullet2ctrl : MonoBehaviour
{
    public Vector2 speed;

    Rigidbody2D rb;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        rb.velocity = speed;
    }

    void Update()
    {
        rb.velocity = speed;
    }
}
