using UnityEngine;

/// <summary>
/// Sets a shared static counter to 3 when an instance starts.
/// </summary>
public class secretroundcount : MonoBehaviour
{

    public static int secretroundvalue;
    // Start is called before the first frame update
    void Start()
    {
        // Static values outlive the object, so this reset is what restores 3.
        secretroundvalue = 3;
    }
}
