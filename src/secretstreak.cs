using UnityEngine;

/// <summary>
/// Static trigger counter, shared by all instances, set to 3 on Start.
/// </summary>
public class secretstreak : MonoBehaviour
{
    public static int secrettrigger;
    // Start is called before the first frame update
    void Start()
    {
        // Overwrites whatever count the previous round left in the static field.
        secrettrigger = 3;
    }

   
}
