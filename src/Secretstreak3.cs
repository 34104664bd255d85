using UnityEngine;

/// <summary>
/// Shared static trigger, restored to 3 whenever an instance starts.
/// </summary>
public class Secretstreak3 : MonoBehaviour
{
    public static int secrettrigger3;
    // Start is called before the first frame update
    void Start()
    {
        // Before any instance starts, this reads as the default 0.
        secrettrigger3 = 3;
    }

   
}
