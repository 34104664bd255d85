using UnityEngine;

public class grenadecounter : MonoBehaviour
{
    public static int grenadepoints;

    // Start is called before the first frame update
    void Start()
    {
        // Static and shared, so every Start resets the count to 3.
        grenadepoints = 3;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
