using UnityEngine;

/// <summary>
/// One static value for all instances; Start puts it back to 3.
/// </summary>
public class secretstreak2 : MonoBehaviour
{
    public static int secrettrigger2;
    // Start is called before the first frame update
    void Start()
    {
        // Reset here because a static field survives scene changes.
        secrettrigger2 = 3;
    }

   
}
