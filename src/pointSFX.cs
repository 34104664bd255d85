using UnityEngine;

public class pointSFX : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Invoke finds clap by name, so renaming it silently stops the applause.
        Invoke("clap", .2f);
    }


    void clap()
    {
        FindObjectOfType<AudioManager>().Play("ApplauseGameOver");
    }

}
