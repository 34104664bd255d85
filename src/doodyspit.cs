/*
 * Periodically spits projectiles forward and opens the other object's mouth animation. Start
 * overrides any inspector value of timer with 10 seconds. Once timer falls to 3, a ball is spawned
 * with a forward velocity change every frame until timer reaches 1, then the cycle restarts at 10.
 */
using UnityEngine;

public class doodyspit : MonoBehaviour
{
    public float throwForce;
    Animator otherAnimator;
    public GameObject otherObject;
    public GameObject doodysidePrefab;
    public float timer;
    private float timer2;

    // Start is called before the first frame update
    void Start()
    {
       timer = 10f;
             timer2 = 60f;
             
             otherAnimator = otherObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // timer2 starts at 60 and keeps counting down for the rest of the object's life.
        if (timer2 <= 60f)
        {
            timer2 -= Time.deltaTime;

        }

        if (timer2 <= 1f)
        {
            // After about 59 seconds, timer is pinned at 11, above both the countdown and spit
            // thresholds, so spitting stops.
            timer = 11f;
        }

        if (timer <= 10f)
        {
            timer -= Time.deltaTime;
        }
        if (timer <= 3f)

        {
        otherAnimator.SetBool("wide", true);    
           // Runs every frame while timer is between 1 and 3, so at 60 frames per second one burst
           // spawns roughly 120 balls.
           GameObject newBall = Instantiate(doodysidePrefab, transform.position, Quaternion.identity);
            Rigidbody rb = newBall.GetComponent<Rigidbody>();
                 rb.AddForce((transform.forward * throwForce), ForceMode.VelocityChange);
        }


                if (timer <= 1f)

        {
            timer = 10f;
            otherAnimator.SetBool("wide", false);     
        }
    }
}
