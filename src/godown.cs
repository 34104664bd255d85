/*
 * While Timer.flush is set, Timer.shake is clear and roundnumber.roundvalue is at most 19, each
 * frame sets the body's velocity to speed, disables its collider and schedules its destruction
 * after 0.9 seconds.
 */
using UnityEngine;

public class godown : MonoBehaviour
{
    public Vector3 speed;
    private Rigidbody rb;

    void Update()																									//	Every frame we update.......
    {
        if (Timer.flush == true && Timer.shake == false && roundnumber.roundvalue <= 19)
            Downdown();
        else if (Timer.shake == true && Timer.flush == true && roundnumber.roundvalue >= 20) {
            // Once both flags are set and the round value is 20 or more, the collider is turned
            // back on instead.
            downcancel();
        }
    }

    public void Downdown ()
    {
        rb = GetComponent<Rigidbody>();
		rb.velocity = speed;
        gameObject.GetComponent<Collider>().enabled = false;																					
        Destroy (gameObject, 0.9f);
    }
    public void downcancel () {
        gameObject.GetComponent<Collider>().enabled = true;
    }

}
