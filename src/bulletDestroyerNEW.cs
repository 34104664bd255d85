using UnityEngine;

public class bulletDestroyerNEW : MonoBehaviour
{
    float delay2;

    // Start is called before the first frame update
    void Start()
    {

    }

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Doody")
        {
            delay2 = 0.85f;
        }
        else
        {
            delay2 = 3f;
        }
        // Every collision schedules another destroy, and the earliest one wins. For example, a
        // wall hit then a Doody hit one second later ends the bullet 1.85 s after the wall.
        Destroy(gameObject, delay2);
    }
}
