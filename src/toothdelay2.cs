using UnityEngine;

public class toothdelay2 : MonoBehaviour
{
    private float delay2;
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Like toothdelay, but a tooth hit removes the object after 0.7 s. Any other contact removes
    /// it after 3 s.
    /// </summary>
    void OnCollisionEnter(Collision other)
    {

        if (other.gameObject.tag == "tooth")
        {
            delay2 = 0.7f;

        }
        else
        {
            delay2 = 3f;
        }

        Destroy(gameObject, delay2);


    }
}
