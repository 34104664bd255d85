using UnityEngine;

public class DiamondoSFX : MonoBehaviour
{
    // Start is called before the first frame update

    void Start() {
      // Both break clips start in the same frame, so they play layered.
      FindObjectOfType<AudioManager>().Play("DiamondBreak");
      FindObjectOfType<AudioManager>().Play("DiamondBreak2");
    }



}
