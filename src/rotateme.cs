using UnityEngine;

public class rotateme : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns a fixed 5 degrees per frame about local X, so the rate follows the frame rate.
        transform.Rotate(Vector3.right * 5f);
    }
}
