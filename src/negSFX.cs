using UnityEngine;

public class negSFX : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays "NegPoints" once on creation. An AudioManager must exist in the scene.
        FindObjectOfType<AudioManager>().Play("NegPoints");

    }

  
}
