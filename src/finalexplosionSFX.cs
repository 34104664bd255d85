using UnityEngine;

public class finalexplosionSFX : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

        // Both sounds start together as soon as this object is created.
        FindObjectOfType<AudioManager>().Play("FinalExplosion");
        FindObjectOfType<AudioManager>().Play("FinalFart");
    }
}
