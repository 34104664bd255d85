using UnityEngine;

/// <summary>
/// Every instance writes the same static field; the last Start wins.
/// </summary>
public class SecretRoundCount2 : MonoBehaviour
{
    public static int secret2;
    void Start()
    {
        // Reset to 3 on each Start; nothing else here changes it.
        secret2 = 3;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
