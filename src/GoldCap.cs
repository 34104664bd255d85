/*
 * When an object tagged "Net" enters this trigger, it spawns the GoldCapture prefab at this spot,
 * adds capPoints to TextScore and adds one to StreakScore.
 */
using UnityEngine;

public class GoldCap : MonoBehaviour
{
    private bool hasEntered = false;

    public GameObject GoldCapture;
    public int capPoints;


        // Start is called before the first frame update
    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Net")
        {
            Instantiate(GoldCapture, transform.position, Quaternion.identity);

            TextScore.scoreValue += capPoints;
            StreakScore.scoreValue += 1;

        }

    }
}
