/*
 * Saves the highest round reached as T2 and the highest SecretRoundCount2 value as POINT! 2. It
 * shows the point object on a new secret record, and swaps the question mark for the trophy once
 * T2 is 11 or more.
 */
using UnityEngine;

public class bossTrophy2 : MonoBehaviour
{
    public GameObject point;
    public GameObject Trophy;
    public GameObject QuestionMark;

    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.GetInt("T2", 10);
        PlayerPrefs.GetInt("POINT! 2", 0);
    }

    // Update is called once per frame
    void Update()
    {
        if (roundnumber.roundvalue > PlayerPrefs.GetInt("T2", 10))
        {
            PlayerPrefs.SetInt("T2", roundnumber.roundvalue);
        }

        if (SecretRoundCount2.secret2 > PlayerPrefs.GetInt("POINT! 2", 0))
        {
            PlayerPrefs.SetInt("POINT! 2", SecretRoundCount2.secret2);
            point.SetActive(true);
        }

        // With nothing saved T2 reads as 10, so round 11 is the first round that gets stored and
        // unlocks the trophy.
        if (PlayerPrefs.GetInt("T2") >= 11)
        {
            Trophy.SetActive(true);
            QuestionMark.SetActive(false);
        }
    }
}
