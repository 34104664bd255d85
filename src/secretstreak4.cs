using UnityEngine;

/// <summary>
/// Static counter shared by every instance, reset to 3 on Start.
/// </summary>
public class secretstreak4 : MonoBehaviour
{


    public static int secrettrigger4;
    // Start is called before the first frame update
    void Start()
    {
        // Each Start overwrites the shared value, discarding the previous round's count.
        secrettrigger4 = 3;
    }


}
