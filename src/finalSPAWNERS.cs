/*
 * Turns on four spawner objects 0.4 seconds after a collision with a Toilet-tagged object.
 */
using UnityEngine;

public class finalSPAWNERS : MonoBehaviour
{
    public GameObject spawners;
    public GameObject spawners2;
    public GameObject spawners3;
    public GameObject spawners4;
    bool onetime;

    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Toilet" && !onetime)
        {
            // onetime is set only inside wait, so each collision in those 0.4 seconds queues
            // another call.
            Invoke("wait", 0.4f);
        }


    }

    void wait()
    {
        spawners.SetActive(true);
        spawners2.SetActive(true);
        spawners3.SetActive(true);
        spawners4.SetActive(true);
        onetime = true;
    }

}
