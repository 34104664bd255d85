using UnityEngine;

public class rankup2SFX : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays once on spawn and throws if the scene has no AudioManager.
        FindObjectOfType<AudioManager>().Play("RankUp");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
