using UnityEngine;

public class ninjadown : MonoBehaviour {
    // Use this for initialization

    /// <summary>
    /// Plays "NinjaDown" 1.3 seconds after this object starts.
    /// </summary>
    void Start () {
        Invoke("ninjagodown", 1.3f);
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void ninjagodown()
    {

        FindObjectOfType<AudioManager>().Play("NinjaDown");
    }
}
