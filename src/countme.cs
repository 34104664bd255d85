using UnityEngine;

/// <summary>
/// On the "zonefireball" zone: counts each Doody that enters while this script is enabled.
/// </summary>
public class countme : MonoBehaviour
{
    public static int doodycounter;

    void OnTriggerEnter(Collider other)
    {
        // Trigger messages reach disabled scripts too, so the count checks enabled itself.
        if (enabled && other.gameObject.tag == "Doody")
        {
            doodycounter++;
        }
    }
}
