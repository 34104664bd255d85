using UnityEngine;

public class splatFINAL : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Plays the end splat sound once, when this object first runs.
        FindObjectOfType<AudioManager>().Play("EndSplat");
    }

   
}
