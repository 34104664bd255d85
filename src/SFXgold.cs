using UnityEngine;

public class SFXgold : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Both nugget sounds start on the same frame.
        FindObjectOfType<AudioManager>().Play("GoldNugget2");
        FindObjectOfType<AudioManager>().Play("GoldNugget");
    }


}
