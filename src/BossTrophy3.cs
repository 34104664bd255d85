/*
 * Keeps the highest round reached in the saved preference T3 and the highest SecretRoundCount3
 * value in POINT! 3. It shows the point object whenever a new secret record is saved, and swaps
 * the question mark for the trophy once T3 reaches 16.
 */
using UnityEngine;

public class BossTrophy3: MonoBehaviour
{
    public GameObject point;
    public GameObject Trophy;
    public GameObject QuestionMark;

    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.GetInt("T3", 15);
        PlayerPrefs.GetInt("POINT! 3", 0);
        
    }

    // Update is called once per frame
    void Update()
    {
        if (roundnumber.roundvalue > PlayerPrefs.GetInt("T3", 15))
        {
            PlayerPrefs.SetInt("T3", roundnumber.roundvalue);
        }

        if (SecretRoundCount3.secret3 > PlayerPrefs.GetInt("POINT! 3",0))
        {
            PlayerPrefs.SetInt("POINT! 3", SecretRoundCount3.secret3);
            point.SetActive(true);
        }

        // With nothing saved, T3 reads as 15 above, so reaching round 16 is the first value that
        // is both stored and high enough to unlock the trophy.
        if (PlayerPrefs.GetInt("T3") >= 16)
        {
            Trophy.SetActive(true);
            QuestionMark.SetActive(false);
        }
    }
}
