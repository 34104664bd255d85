/*
 * Exposes two static flags. Start sets ID to true and M to false. Entering an "UltraStopper"
 * trigger sets M to true, then plays an error sound and destroys this object 0.25 s later.
 */
using UnityEngine;

public class ultrastop : MonoBehaviour
{
    public static bool ID;
    public static bool M;

    // Start is called before the first frame update
    void Start()
    {
        // The flags are static, so any instance that starts resets them for all readers.
        ID = true;
        M = false;
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "UltraStopper")
        {
            // M becomes true at once; the sound and the destroy only come after the delay.
            Invoke("delay", 0.25f);
            M = true;

        }
    }

    void delay()
    {
        FindObjectOfType<AudioManager>().Play("NetError");
        Destroy(gameObject);

    }
}
