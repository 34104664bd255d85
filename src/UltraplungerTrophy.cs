using UnityEngine;

public class UltraplungerTrophy : MonoBehaviour
{
    public GameObject point;
    public GameObject Trophy;
    public GameObject QuestionMark;

    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.GetInt("T9", 0);
    }

    // Update is called once per frame
    void Update()
    {
        // Saves only a new high of secretplumgerHP, so "T9" never drops, and point shows on each
        // rise.
        if (secretcounterplunger.secretplumgerHP > PlayerPrefs.GetInt("T9", 0))
        {
            PlayerPrefs.SetInt("T9", secretcounterplunger.secretplumgerHP);
            point.SetActive(true);
        }

        // The trophy unlocks once the saved value reaches 3, and stays unlocked in later sessions.
        if (PlayerPrefs.GetInt("T9") >= 3)
        {
            Trophy.SetActive(true);
            QuestionMark.SetActive(false);
        }
    }
}
