/*
 * Plays the FrozenDoody sound through the AudioManager once, when this object starts.
 */
using UnityEngine;

public class playsoundFX : MonoBehaviour
    {

        void Start () {
		FindObjectOfType<AudioManager>().Play("FrozenDoody");
	}
}
