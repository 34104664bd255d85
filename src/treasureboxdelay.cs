using UnityEngine;

public class treasureboxdelay : MonoBehaviour
{

    private float delay2;

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Hitting a box removes this object after 0.85 s, anything else after 3 s. The earliest
    /// scheduled Destroy wins.
    /// </summary>
    void OnCollisionEnter(Collision other)
    {

        if (other.gameObject.tag == "box")
        {
            delay2 = 0.85f;

        }
        else
        {
            delay2 = 3f;
        }

        Destroy(gameObject, delay2);


    }
}
