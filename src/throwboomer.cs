using UnityEngine;
using UnityEngine.UI;

public class throwboomer : MonoBehaviour {

    public GameObject boomerangprefab;
    bool oneTime;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // oneTime lets one boomerang out, not one every frame.
        if (!oneTime)
        {
            Throwboomerang();
            oneTime = true;
        }
    }

    public void Throwboomerang()
    {
        Instantiate(boomerangprefab, transform.position, transform.rotation);


    }
}
