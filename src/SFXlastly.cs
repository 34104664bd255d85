using UnityEngine;

public class SFXlastly : MonoBehaviour

{

    // Start is called before the first frame update
    void Start()
    {
        
    }


}
