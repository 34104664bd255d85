using UnityEngine;

public class TPbombTrophy : MonoBehaviour
{
    public GameObject Trophy;
    public GameObject QuestionMark;
    public GameObject Point;
    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.GetInt("T5", 0);
    }

    // Update is called once per frame
    void Update()
    {
        // T5 keeps the best grenadepoints ever seen. Point appears when a new best is saved.
        if (grenadecounter.grenadepoints > PlayerPrefs.GetInt("T5", 0))
        {
            PlayerPrefs.SetInt("T5", grenadecounter.grenadepoints);
            Point.SetActive(true);
        }

        // Reads the saved best, so once it reaches 3 the trophy stays unlocked in later sessions.
        if (PlayerPrefs.GetInt("T5") >= 3)
        {
            Trophy.SetActive(true);
            QuestionMark.SetActive(false);
        }

    }
}
