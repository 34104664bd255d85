using UnityEngine;

public class firedesroy : MonoBehaviour
{
    float delay2;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    private void OnCollisionEnter(Collision other)
    {
        // Any collision schedules removal: 0.75 seconds after a Doody hit, 3 seconds otherwise.
        // Later collisions queue more Destroy calls.
        if (other.gameObject.tag == "Doody")
        {
            delay2 = 0.75f;
        }
        else
        {
            delay2 = 3;
        }

        Destroy(gameObject, delay2);
    }

}
