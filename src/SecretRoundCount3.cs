using UnityEngine;

/// <summary>
/// Shared static counter; reading it before any Start gives 0.
/// </summary>
public class SecretRoundCount3 : MonoBehaviour
{
    public static int secret3;
    void Start()
    {
        // Restores 3 every time an instance of this script starts.
        secret3 = 3;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
