using UnityEngine;

/// <summary>
/// Both callbacks are empty; this component has no behaviour.
/// </summary>
public class grenadeBLOCKER : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
