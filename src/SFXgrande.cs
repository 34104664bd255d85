using UnityEngine;

public class SFXgrande : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays once when this object starts.
        FindObjectOfType<AudioManager>().Play("Ouch1");

    }


}
