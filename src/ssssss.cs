using UnityEngine;

public class ssssss : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays the final laugh once, when this object first runs.
        FindObjectOfType<AudioManager>().Play("FinalLaugh");
    }
}
