using UnityEngine;

public class netSFXGold : MonoBehaviour
{

    bool oneTime;

    // Start is called before the first frame update
    void Start()
    {
        oneTime = false;
    }

    /// <summary>
    /// "NetGold" plays only on the first NetSphere contact. The flag stays set for this object's
    /// lifetime.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "NetSphere" && oneTime == false)
        {
            FindObjectOfType<AudioManager>().Play("NetGold");
            oneTime = true;


        }
    }
}
