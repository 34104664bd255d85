/*
 * PlayRandomSound plays one clip from a_clips, chosen at random, through PlayOneShot. The upper
 * bound is excluded, so every index is valid.
 */
using UnityEngine;

public class playrandom : MonoBehaviour {
    // Use this for initialization
    AudioSource a_source;
    public AudioClip[] a_clips;

        void Start () {
        a_source = GetComponent<AudioSource>();
	}

    public void PlayRandomSound()
    {
        int a = UnityEngine.Random.Range(0, a_clips.Length);
        a_source.PlayOneShot(a_clips[a]);
    }

		
}
