using UnityEngine;

public class playFX : MonoBehaviour {
    // Use this for initialization

    /// <summary>
    /// Plays "PlayFX" 1.05 seconds after this object starts.
    /// </summary>
    void Start () {
        Invoke("DelayPlay", 1.05f);
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void DelayPlay()
    {
        FindObjectOfType<AudioManager>().Play("PlayFX");
    }

    
}
