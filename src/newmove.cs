using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;

public class newmove : MonoBehaviour
{
    float directionY;
    Rigidbody2D rb;
    public float moveSpeed = 5f;
    


    // Start is called before the first frame update
    void Start()
    {
        
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        // The axis name "Verticle" must match the input setup exactly as spelled.
        directionY = CrossPlatformInputManager.GetAxis("Verticle");
    }

    void FixedUpdate()
    {
        // The clamp runs before the new velocity, so y may overshoot 2.1–2.6 for one physics step
        // before being pulled back.
        transform.position = new Vector3(transform.position.x, Mathf.Clamp(transform.position.y, 2.1f, 2.6f), transform.position.z);
        rb.velocity = new Vector2(rb.velocity.x, directionY * moveSpeed);
    }
}
