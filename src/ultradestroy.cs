using UnityEngine;

public class ultradestroy : MonoBehaviour
{
    public float delay;
    public float delay2;

    /// <summary>
    /// This runs every frame and schedules a new destroy each time; the earliest one wins, so the
    /// object is gone delay2 seconds after its first frame.
    /// </summary>
    void Update()
    {
        Destroy(gameObject, delay2);
    }

    void OnCollisionEnter(Collision other)
    {

        if (other.gameObject.tag == "Toilet")
        {
            // A "Toilet" hit only brings the end forward if delay is shorter than the time left
            // from delay2.
            Destroy(gameObject, delay);

        }
    }
}
