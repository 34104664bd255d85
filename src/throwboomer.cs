using UnityEngine;
using UnityEngine.UI;

public class throwboomer : MonoBehaviour {

    public GameObject boomerangprefab;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // Runs every frame, so one boomerang spawns per frame.
        Throwboomerang();
    }

    public void Throwboomerang()
    {
        Instantiate(boomerangprefab, transform.position, transform.rotation);


    }
}
