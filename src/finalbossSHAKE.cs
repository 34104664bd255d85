using UnityEngine;

public class finalbossSHAKE : MonoBehaviour
{
    bool phat2;
    // Start is called before the first frame update
    void Start()
    {
        phat2 = false;
    }

    // Update is called once per frame
    void Update()
    {
        // phat2 is never cleared, so the shake sound starts at most once, and only while a
        // BossFinal object exists.
        if (Timer.shake && GameObject.FindGameObjectWithTag("BossFinal") != null && !phat2)
        {
            FindObjectOfType<AudioManager>().Play("BossShake");
            phat2 = true;
            
            
        }

        // Stop is sent on every frame that shake is off.
        if (! Timer.shake)
        {
            FindObjectOfType<AudioManager>().Stop("BossShake");
        }
    }

    
}
