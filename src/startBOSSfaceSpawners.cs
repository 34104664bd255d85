/*
 * When a Toilet-tagged object hits this, turns on the three spawner objects one second later.
 */
using UnityEngine;

public class startBOSSfaceSpawners : MonoBehaviour
{
    public GameObject spawners;
    public GameObject spawners2;
    public GameObject spawners3;

    private bool onetime;

    
    private void OnCollisionEnter(Collision other)
    {
        // onetime is set only when wait runs, so each Toilet hit within that second queues another
        // call.
        if(other.gameObject.tag == "Toilet" && !onetime)
        {
            Invoke("wait", 1f);
            
        }
    }
    private void wait()
    {
        spawners.SetActive(true);
        spawners2.SetActive(true);
        spawners3.SetActive(true);
        onetime = true;
    }
}
