using UnityEngine;

public class bossFSX : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Each spawned copy plays the sound once when it starts.
        FindObjectOfType<AudioManager>().Play("hitcrumbs");
    }
}
