/*
 * Saves the highest netcounter.netgunHP seen under the PlayerPrefs key "T7" and shows point each
 * time a new high is stored.
 */
using UnityEngine;

public class NinjanetTrophy : MonoBehaviour {

    public GameObject point;
    public GameObject Trophy;
    public GameObject QuestionMark;
    // Use this for initialization

    void Start () {
        PlayerPrefs.GetInt("T7", 0);
    }
	
	// Update is called once per frame
	void Update () {
        if (netcounter.netgunHP > PlayerPrefs.GetInt("T7", 0))
        {
            PlayerPrefs.SetInt("T7", netcounter.netgunHP);
            point.SetActive(true);
        }
        // Once the saved best reaches 3, the trophy replaces the question mark.
        if (PlayerPrefs.GetInt("T7") >= 3)
        {
            Trophy.SetActive(true);
            QuestionMark.SetActive(false);
        }
    }
}
