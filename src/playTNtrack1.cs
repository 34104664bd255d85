/*
 * Caches its AudioSource on Start and plays it each time playtrack is called.
 */
using UnityEngine;

public class playTNtrack1 : MonoBehaviour
    {
        AudioSource source;

        void Start()
		{
			source = GetComponent<AudioSource> ();
	}

        public void playtrack()
		{
			source.Play();
		}
}
