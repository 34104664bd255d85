using UnityEngine;

public class stevenSXF : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays the laugh sound once, when this object first runs.
        FindObjectOfType<AudioManager>().Play("largh");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
