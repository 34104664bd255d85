using UnityEngine;

public class RankupChild : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        FindObjectOfType<AudioManager>().Play("RankDing");
        // Applause follows the ding by 0.55 seconds; the string must match Clap.
        Invoke("Clap", 0.55f);
    }

    void Clap()
    {
        FindObjectOfType<AudioManager>().Play("Streak5applause");
    }
}
