using UnityEngine;

public class PressPlay : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PLAY()
    {
        // This name string must match the method below, or the sound silently stops.
        Invoke("hankeringforaspankering", 0.1f);
    }

    void hankeringforaspankering()
    {
        FindObjectOfType<AudioManager>().Play("PressPlay");
    }
}
