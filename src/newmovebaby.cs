/*
 * Moves a 2D body up and down by the "Verticle" cross-platform input axis times moveSpeed, and
 * clamps its y between 0.9 and 1.27 on each physics step. Setting the shared static eye to true
 * stops both the input reading and the velocity updates.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;

public class newmovebaby : MonoBehaviour
{
    float directionY;
    public static bool eye = false;
    public float moveSpeed;

    Rigidbody2D rb;


    // Start is called before the first frame update
    void Start()
    {

        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        if(eye == false)
        {
            directionY = CrossPlatformInputManager.GetAxis("Verticle");

        }
    }

    void FixedUpdate()
    {
        if (eye == false)
        {
            // The clamp runs before the new velocity is applied, so the body can move past the
            // band during a step and is pulled back on the next one.
            transform.position = new Vector3(transform.position.x, Mathf.Clamp(transform.position.y, 0.9f, 1.27f), transform.position.z);
            rb.velocity = new Vector2(rb.velocity.x, directionY * moveSpeed);
        }
    }

}
