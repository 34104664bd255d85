using UnityEngine;

/// <summary>
/// Start and Update are both empty, so this behaviour does nothing at runtime.
/// </summary>
public class NetSphere2 : MonoBehaviour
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
