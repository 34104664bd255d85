/*
 * Makes the boss spit on a repeating cycle driven by two countdowns. timer runs from 10 down to 1,
 * and then resets to 10. timer2 ends the cycle after about a minute.
 */
using UnityEngine;

public class FinalSpit : MonoBehaviour
{
    public float throwForce;
    Animator otherAnimator;
    public GameObject otherObject;

    public GameObject doodysidePrefab;
    public float timer;
    float timer2;


    Vector3 positionX;
    // Start is called before the first frame update
    void Start()
    {
        timer = 10;
        timer2 = 60;
        otherAnimator = otherObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (timer2 <= 60)
        {
            timer2 -= Time.deltaTime;
        }

        if (timer2 <=1)
        {
            // timer2 starts at 60, so after about 59 seconds this holds on every frame and pins
            // timer at 11, above the 10 limit, which stops spitting for good.
            timer = 11;
        }

        if (timer <= 10)
        {
            timer -= Time.deltaTime;
        }
        

        // A projectile spawns on every frame while timer is between 3 and the reset at 1, which is
        // about two seconds out of each nine-second cycle.
        if (timer <= 3)
        {
            

            otherAnimator.SetBool("wide", true);

            Vector3 spawnPosition = new Vector3(-7.22f, Random.Range(-0.1f, 0.7f), -10.11f);
            
            GameObject Doody = Instantiate(doodysidePrefab, spawnPosition, Quaternion.identity);

            Rigidbody rb = Doody.GetComponent<Rigidbody>();

            rb.AddForce(transform.forward * throwForce, ForceMode.VelocityChange);
        }

        if (timer <=1)
        {
            timer = 10;
            otherAnimator.SetBool("wide", false);
        }
    }
}
