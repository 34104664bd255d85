using UnityEngine;

public class negLazer : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays the hit sound once on creation. An AudioManager must exist in the scene.
        FindObjectOfType<AudioManager>().Play("NinjaHit");
        
    }

   
}
