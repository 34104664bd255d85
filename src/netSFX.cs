using UnityEngine;

public class netSFX : MonoBehaviour
{

    bool oneTime;

    // Start is called before the first frame update
    void Start()
    {
        oneTime = false;
    }

    /// <summary>
    /// "NinjaNetCapture" plays only on the first NetSphere contact. The flag never resets while
    /// this object lives.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "NetSphere" && oneTime == false)
        {
            FindObjectOfType<AudioManager>().Play("NinjaNetCapture");
            oneTime = true;


        }
    }
}
