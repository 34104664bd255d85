using UnityEngine;

public class PlayToiletFlush : MonoBehaviour {

    public AudioClip ToiletFlush;
    public AudioSource ToiletSource;
	// Use this for initialization

    void Start () {
        // Only assigns the clip to ToiletSource; nothing here plays it.
        ToiletSource.clip = ToiletFlush;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
