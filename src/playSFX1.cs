/*
 * Plays the UltraCheer sound through the scene's AudioManager once, when this object starts.
 */
using UnityEngine;

public class playSFX1 : MonoBehaviour {

    void Start () {
        FindObjectOfType<AudioManager>().Play("UltraCheer");
    }
}
