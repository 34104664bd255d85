/*
 * Both timers count down from Start; each cycle opens the other object's "wide" animation and
 * spits projectiles until timer2 runs out.
 */
using UnityEngine;

public class headspit : MonoBehaviour
{

    public GameObject doodysidePrefab;
    Animator otherAnimator;
    public GameObject otherObject;
    public float throwForce;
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
        // Once timer2 falls to 1, about 59 seconds in, timer is pinned at 11 every frame; above 10
        // it stops counting, so spitting ends.
        if (timer2 <= 1)
        {
            timer = 11;
        }
        if (timer <= 10)
        {
            timer -= Time.deltaTime;
        }
        // Timer runs down from 10, so this spawns one projectile per frame from 3 to 1, about two
        // seconds, at a fixed point with slightly random height.
        if (timer <= 3)
        {
            otherAnimator.SetBool("wide", true);
            Vector3 positionB = new Vector3(-6.4f, Random.Range(8.28f, 8.5f), -7.48f);
            GameObject grenade = Instantiate(doodysidePrefab, positionB, Quaternion.identity);
            Rigidbody rb = grenade.GetComponent<Rigidbody>();
            rb.AddForce(transform.forward * throwForce, ForceMode.VelocityChange);
        }
        if (timer <= 1)
        {
            timer = 10;
            otherAnimator.SetBool("wide", false);
        }
    }
}
