using UnityEngine;

public class toothdelay : MonoBehaviour
{
    private float delay2;
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Each collision schedules a Destroy and the earliest one wins. A tooth hit removes the object
    /// after 0.85 s, anything else after 3 s.
    /// </summary>
    void OnCollisionEnter(Collision other)
    {

        if (other.gameObject.tag == "tooth")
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
