/*
 * Shows the saved high score and unlocks trophy UI once it reaches 50000. Each frame, a value of
 * secretstreak4.secrettrigger4 above the best stored under its key replaces that best and shows
 * point. Endgame saves TextScore as HIGHSCORE and updates the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class trophymanager2 : MonoBehaviour
{
    public Text highscore;
    public GameObject point;
    public GameObject questionMark2;
    public GameObject Trophy2;

    // Start is called before the first frame update
    void Start()
    {
        highscore.text = PlayerPrefs.GetInt("HIGHSCORE", 0).ToString();
        PlayerPrefs.GetInt("POINT! 12", 0);

    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("HIGHSCORE") >= 50000)
        {
            questionMark2.SetActive(false);
            Trophy2.SetActive(true);
        }

        if (secretstreak4.secrettrigger4 >
                  PlayerPrefs.GetInt("POINT! 12", 0))//point
        {

            PlayerPrefs.SetInt("POINT! 12", secretstreak4.secrettrigger4);//point

            point.SetActive(true);

        }

    }

    public void Endgame()
    {
        // A tie keeps the old record: 50000 against a stored 50000 writes nothing and leaves the
        // text alone.
        if (TextScore.scoreValue > PlayerPrefs.GetInt("HIGHSCORE", 0))
        {
            PlayerPrefs.SetInt("HIGHSCORE", TextScore.scoreValue);
            highscore.text = TextScore.scoreValue.ToString();
        }

    }
}
