using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Copies the static multiValue, shared by every instance and starting at 1, into this Text each
/// frame.
/// </summary>
public class multiscript : MonoBehaviour
{
    Text Multi;
    public static int multiValue = 1;

    // Start is called before the first frame update
    void Start()
    {
        Multi = GetComponent<Text>();

    }

    // Update is called once per frame
    void Update()
    {
                
        Multi.text = "" + multiValue;

    }
}
