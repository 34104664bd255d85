/*
 * Plays two water sounds 0.3 s after Start and a gong 4.2 s after Start, both scheduled by method
 * name through Invoke.
 */
using UnityEngine;

public class toiletsfx : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Invoke("delay", 0.3f);
        Invoke("delaygong", 4.2f);


    }


    void delay()
    {
        FindObjectOfType<AudioManager>().Play("WaterToiletExplode");
        FindObjectOfType<AudioManager>().Play("WaterExplosionEnd");
    }

    void delaygong()
    {
        FindObjectOfType<AudioManager>().Play("EndGong");
    }
}
