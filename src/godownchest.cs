/*
 * A chest follows the same per-frame rule as godown: under flush with no shake and a round value
 * of at most 19, it moves at speed with its collider off and is destroyed after 1.25 seconds.
 */
using UnityEngine;

public class godownchest : MonoBehaviour
{
    public Vector3 speed;
    private Rigidbody rb;

    void Update()																									//	Every frame we update.......
    {
        if (Timer.flush == true && Timer.shake == false && roundnumber.roundvalue <= 19)
            Downdown();
        else if (Timer.shake == true && Timer.flush == true && roundnumber.roundvalue >= 20) {
            downcancel();
        }
    }

    public void Downdown ()
    {
        rb = GetComponent<Rigidbody>();
		rb.velocity = speed;																										// Turbo mode for decent and destroy.......
        gameObject.GetComponent<Collider>().enabled = false;																					
        Destroy (gameObject, 1.25f);
            
    }
    /// <summary>
    /// Reached when both Timer flags are set and the round value is 20 or more.
    /// </summary>
    public void downcancel () {
        gameObject.GetComponent<Collider>().enabled = true;
    }
}
