using UnityEngine;

public class OptionsFX : MonoBehaviour {
    // Use this for initialization

    /// <summary>
    /// Plays "OptionsFX" 1.04 seconds after this object starts.
    /// </summary>
    void Start () {
        Invoke("DelayOptions", 1.04f);
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void DelayOptions()
    {
        FindObjectOfType<AudioManager>().Play("OptionsFX");
    }

    
}
