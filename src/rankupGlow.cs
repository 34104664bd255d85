using UnityEngine;

public class rankupGlow : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Fires once at start and needs an AudioManager in the scene.
        FindObjectOfType<AudioManager>().Play("RankGlow");
    }

}
