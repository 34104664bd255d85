using UnityEngine;

/// <summary>
/// Static counter shared across instances, reset to 3 on Start.
/// </summary>
public class secretroundcount4 : MonoBehaviour
{

    public static int secret4;

    // Start is called before the first frame update
    void Start()
    {
        // Without this reset the value from the previous scene would remain.
        secret4 = 3;
    }

    
}
