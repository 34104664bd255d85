using UnityEngine;

/// <summary>
/// Reset to 3 on Start; static, so every instance shares one value.
/// </summary>
public class secretcounterplunger : MonoBehaviour
{
    public static int secretplumgerHP;

    // Start is called before the first frame update
    void Start()
    {
        // Runs each time an instance starts, overwriting any value left from before.
        secretplumgerHP = 3;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
