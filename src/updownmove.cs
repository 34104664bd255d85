/*
 * Moves this object in the X/Y plane each frame from the cross-platform Horizontal and Vertical
 * axes.
 */
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine;

public class updownmove : MonoBehaviour
{

    float dirX, dirY;

    [Range(1f, 20f)]

    public float moveSpeed = 5f;

    void Update()
    {
        // Example: an axis value of 1 with moveSpeed 5 at 60 fps gives 5/60 ≈ 0.083 units per
        // frame, which is 5 units per second.
        dirX = CrossPlatformInputManager.GetAxis("Horizontal") * moveSpeed * Time.deltaTime;
        dirY = CrossPlatformInputManager.GetAxis("Vertical") * moveSpeed * Time.deltaTime;
        // Assigning a Vector2 to position sets z to 0.
        transform.position = new Vector2(transform.position.x + dirX, transform.position.y + dirY);
    }
}
