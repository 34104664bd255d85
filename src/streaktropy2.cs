/*
 * Keeps the saved best streak in PlayerPrefs and its label in step with StreakScore.scoreValue. It
 * shows point whenever Secretstreak3.secrettrigger3 beats the saved POINT! 11 value and stores the
 * new value. Once the saved best is 200 or more, it swaps the question mark for the trophy.
 */
using UnityEngine;
using UnityEngine.UI;

public class streaktropy2 : MonoBehaviour
{
    //when streak hits point 
    public GameObject questionMark;
    public GameObject Trophy;
    public GameObject point;
    public Text highstreak;
    void Start()
    {

        highstreak.text = PlayerPrefs.GetInt("HIGHSTREAK", 0).ToString();
        PlayerPrefs.GetInt("POINT! 11", 0);
    }

    void Update()
    {

        if (StreakScore.scoreValue > PlayerPrefs.GetInt("HIGHSTREAK", 0))
        {
            PlayerPrefs.SetInt("HIGHSTREAK", StreakScore.scoreValue);
            highstreak.text = StreakScore.scoreValue.ToString();
          
        }
        //Point2
        if (Secretstreak3.secrettrigger3 > PlayerPrefs.GetInt("POINT! 11", 0))
        {
            PlayerPrefs.SetInt("POINT! 11", Secretstreak3.secrettrigger3);
            point.SetActive(true);
        }
            if (PlayerPrefs.GetInt("HIGHSTREAK") >= 200)
        {
            questionMark.SetActive(false);
            Trophy.SetActive(true);
        }

    }
}
