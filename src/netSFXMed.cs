using UnityEngine;

public class netSFXMed : MonoBehaviour
{

    bool oneTime;

    // Start is called before the first frame update
    void Start()
    {
        oneTime = false;
    }

    /// <summary>
    /// "NetMed" plays only on the first NetSphere contact, and the flag is never cleared.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "NetSphere" && oneTime == false)
        {
            FindObjectOfType<AudioManager>().Play("NetMed");
            oneTime = true;


        }
    }
}
