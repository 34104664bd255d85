using UnityEngine;

public class finalSFX : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The laugh plays once, when this object starts.
        FindObjectOfType<AudioManager>().Play("FinalLaugh");
    }

    
}
