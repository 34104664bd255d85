/*
 * Shows the saved high score and reveals trophy UI. Each frame it unlocks the trophy once the
 * stored HIGHSCORE reaches 40000, and stores any new best of secretstreak.secrettrigger under its
 * own key, showing point. Endgame saves a higher TextScore as the record, then updates the text,
 * shows newstar and sets high5.
 */
using UnityEngine;
using UnityEngine.UI;

public class trophymanager1 : MonoBehaviour
{
    public static bool high5;
    public GameObject newstar;
    public Text highscore;
    public GameObject point;
    public GameObject questionMark2;
    public GameObject Trophy2;

    // Start is called before the first frame update
    void Start()
    {
        highscore.text = PlayerPrefs.GetInt("HIGHSCORE",0).ToString();
        PlayerPrefs.GetInt("POINT! 9",0);
        // high5 is static, so each Start clears a new-record flag left from an earlier scene.
        high5 = false;

    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("HIGHSCORE") >= 40000)
        {
            questionMark2.SetActive(false);
            Trophy2.SetActive(true);
        }
        if (secretstreak.secrettrigger >
                   PlayerPrefs.GetInt("POINT! 9", 0))//point
        {

            PlayerPrefs.SetInt("POINT! 9", secretstreak.secrettrigger);//point

            point.SetActive(true);

        }

    }

    public void Endgame()
    {
        // Only a strictly higher score counts: 40000 against a stored 40000 changes nothing.
        if (TextScore.scoreValue > PlayerPrefs.GetInt("HIGHSCORE",0))
        {
            PlayerPrefs.SetInt("HIGHSCORE", TextScore.scoreValue);
            highscore.text = TextScore.scoreValue.ToString();
            newstar.SetActive(true);
            high5 = true;

        }

    }
}
