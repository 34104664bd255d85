using UnityEngine;

public class SFXstreak2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays the streak sound once when this object starts.
        FindObjectOfType<AudioManager>().Play("Streakx2");

    }


}
