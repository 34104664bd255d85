/*
 * Holds a health value that HurtEnemy lowers. Update checks it every frame, and at zero or below
 * it spawns three effect objects at this spot, destroys this object and adds one to StreakScore.
 * Entering a Net-tagged trigger also adds one to the streak.
 */
using UnityEngine;

public class toothpaste : MonoBehaviour
{

    [Header("particleFX")]
    public GameObject toothpastegel;
    public GameObject toothpastemist;

    public GameObject smallsphere;

    public float health;
    private float currentHealth;

    // Start is called before the first frame update
    void Start()
    {
        currentHealth = health;
    }

    // Update is called once per frame
    void Update()
    {
        if (currentHealth <= 0)
        {
            Instantiate(smallsphere, transform.position, transform.rotation);
            Instantiate(toothpastemist, transform.position, transform.rotation);
            Instantiate(toothpastegel, transform.position, transform.rotation);
            Destroy(gameObject);
            StreakScore.scoreValue += 1;

        }


    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Net")
        {

            StreakScore.scoreValue += 1;

        }

    }

    public void HurtEnemy(float damage)
    {
        currentHealth -= damage;

    }

}
