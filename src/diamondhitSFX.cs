using UnityEngine;

public class diamondhitSFX : MonoBehaviour
{
    // Start is called before the first frame update

    void Start() {
      // Plays once, when this object first becomes active; it needs an AudioManager in the loaded
      // scenes.
      FindObjectOfType<AudioManager>().Play("DiamondHit");
    }

}
