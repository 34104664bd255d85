/*
 * Keeps the saved best streak (HIGHSTREAK) and the run streak (STREAK) in PlayerPrefs in step with
 * StreakScore.scoreValue, and updates each label when its value is beaten. A new best turns on the
 * star effect and sets streak65. A new run value also shows point if secretstreak2.secrettrigger2
 * beats the saved POINT! 10 value. Once the saved best is 100 or more, the question mark is
 * swapped for the trophy.
 */
using UnityEngine;

using UnityEngine.UI;

public class StreakTrophy : MonoBehaviour
{
    //when streak hits points save it
    public static bool streak65;
    public GameObject questionMark;
    public GameObject Trophy;
    public GameObject newstar;
    public GameObject point;
    public Text Streak2;
    public Text highstreak;

    void Start()
    {
        // STREAK is deleted first, so the run label starts at 0 each time this starts, while
        // HIGHSTREAK carries over.
        PlayerPrefs.DeleteKey("STREAK");
        highstreak.text = PlayerPrefs.GetInt("HIGHSTREAK", 0).ToString();
        Streak2.text = PlayerPrefs.GetInt("STREAK", 0).ToString();
        PlayerPrefs.GetInt("POINT! 10", 0);
        
        streak65 = false;
    }

    void Update()
    {

        //Highscore
        if (StreakScore.scoreValue > PlayerPrefs.GetInt("HIGHSTREAK", 0))
        {
            PlayerPrefs.SetInt("HIGHSTREAK", StreakScore.scoreValue);
            highstreak.text = StreakScore.scoreValue.ToString();
            //fx
            newstar.SetActive(true);
            streak65 = true;

          
        }

        //Point1
        if (StreakScore.scoreValue > PlayerPrefs.GetInt("STREAK", 0))
        {
            PlayerPrefs.SetInt("STREAK", StreakScore.scoreValue);
            Streak2.text = StreakScore.scoreValue.ToString();
            if (secretstreak2.secrettrigger2 > PlayerPrefs.GetInt("POINT! 10", 0))
            {
                PlayerPrefs.SetInt("POINT! 10", secretstreak2.secrettrigger2);
                point.SetActive(true);
            }
        }

        if (PlayerPrefs.GetInt("HIGHSTREAK") >= 100)
        {
            questionMark.SetActive(false);
            Trophy.SetActive(true);
        }
 
    }
}
