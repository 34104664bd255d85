using UnityEngine;

public class netSFXChest : MonoBehaviour
{

    bool oneTime;

    // Start is called before the first frame update
    void Start()
    {
        oneTime = false;
    }

    /// <summary>
    /// "NetChest" plays only on the first NetSphere contact, and the flag is never cleared.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "NetSphere" && oneTime == false)
		{
            FindObjectOfType<AudioManager>().Play("NetChest");
            oneTime = true;


        }
	}
}
