using UnityEngine;

public class rankupSFX : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // This plays the same RankDing as RankupChild, without the applause.
        FindObjectOfType<AudioManager>().Play("RankDing");
    }
}
