/*
 * When a shockwave-tagged object enters its trigger and OB.oneprize is false, sets openme on the
 * other object's Animator, spawns one random prize here and calls OB.oneTimer.
 */
using UnityEngine;

public class sphereget : MonoBehaviour
{
    public GameObject[] prizes;
    public openbox OB;
    private Animator otherAnimator;
    public GameObject otherObject;

    private void Start()
    {
        otherAnimator = otherObject.GetComponent<Animator>();

        gameObject.GetComponent<Collider>().enabled = true;

    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "shockwave" && !OB.oneprize)
        {
            otherAnimator.SetBool("openme", true);
            // Integer Random.Range excludes its upper bound, so with 3 prizes the index is 0, 1 or
            // 2; an empty array throws here.
            Instantiate(prizes[Random.Range(0, prizes.Length)], this.transform.position, Quaternion.identity);
            gameObject.GetComponent<Collider>().isTrigger = true;
            OB.oneTimer();
        }
    }
}
