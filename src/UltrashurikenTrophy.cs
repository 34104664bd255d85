using UnityEngine;

public class UltrashurikenTrophy : MonoBehaviour
{
    public GameObject point;
    public GameObject Trophy;
    public GameObject QuestionMark;

    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.GetInt("T6", 0);
    }

    // Update is called once per frame
    void Update()
    {
        // Saves only a new high of secretshurikenHP, so "T6" never drops, and point shows on each
        // rise.
        if (secretcounter.secretshurikenHP > PlayerPrefs.GetInt("T6", 0))
        {
            PlayerPrefs.SetInt("T6", secretcounter.secretshurikenHP);
            point.SetActive(true);
        }

        // The trophy unlocks once the saved value reaches 3, and stays unlocked in later sessions.
        if (PlayerPrefs.GetInt("T6") >= 3)
        {
            Trophy.SetActive(true);
            QuestionMark.SetActive(false);
        }
    }
}
