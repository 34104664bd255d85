using UnityEngine;

public class parentME : MonoBehaviour {
    // Use this for initialization

    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// A colliding "Toilet" becomes a child of this object and moves with it afterwards.
    /// </summary>
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Toilet")
        {
            other.transform.parent = gameObject.transform;
        }
    }
}
