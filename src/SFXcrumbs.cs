using UnityEngine;

public class SFXcrumbs : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        // Plays once when the object starts; an AudioManager must exist in the scene.
        FindObjectOfType<AudioManager>().Play("hitcrumbs");
    }


}
