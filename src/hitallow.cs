using UnityEngine;

public class hitallow : MonoBehaviour
{

    /// <summary>
    /// Shared by all instances; any zonefireball contact clears it until a Start runs.
    /// </summary>
    public static bool hit;
    // Start is called before the first frame update
    void Start()
    {
        hit = true;
    }

    void OnTriggerEnter(Collider other)
    {
        if( other.gameObject.tag == "zonefireball")
        {
            hit = false;
        }
    }
}
