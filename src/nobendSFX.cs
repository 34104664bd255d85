/*
 * Plays the "ApplauseGameOver" sound through the scene's AudioManager 0.9 s after this object
 * starts.
 */
using UnityEngine;

public class nobendSFX : MonoBehaviour {
    // Use this for initialization

    void Start () {
        Invoke("playme", 0.9f);
    }

   public void playme()
    {
        FindObjectOfType<AudioManager>().Play("ApplauseGameOver");
    }
}
