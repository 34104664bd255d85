using UnityEngine;

/// <summary>
/// Both callbacks are empty, so attaching this changes nothing.
/// </summary>
public class trophygiver : MonoBehaviour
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
