using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;

public class newmovetwo : MonoBehaviour
{
    float directionY;
    /// <summary>
    /// Static: eye2 freezes input and clamping for every newmovetwo together.
    /// </summary>
    public static bool eye2 = false;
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
        if (eye2 == false)
        {
            // The axis name "Verticle" must match the input setup exactly as spelled.
            directionY = CrossPlatformInputManager.GetAxis("Verticle");

        }
        if (eye2 == true)
		{
            transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z);
        }
    }

    void FixedUpdate()
    {
        if (eye2 == false)
        {
            // Keeps y within 3.4–3.7. The clamp precedes the velocity, so a one-step overshoot is
            // corrected next step.
            transform.position = new Vector3(transform.position.x, Mathf.Clamp(transform.position.y, 3.4f, 3.7f), transform.position.z);
            rb.velocity = new Vector2(rb.velocity.x, directionY * moveSpeed);
        }
        if (eye2 == true)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z);
            // The hold also stops the steering, so the body stays in its band.
            rb.velocity = new Vector2(rb.velocity.x, 0f);
        }
    }

}
