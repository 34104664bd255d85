/*
 * Saves bosshealth.secretHP as T4 when it beats the stored value and keeps the highest
 * secretroundcount4 value as POINT! 4, showing the point object on a new secret record. Because
 * secretHP becomes 3 only when the final boss dies, the trophy replaces the question mark only
 * after that.
 */
using UnityEngine;

public class bosstrophyfinal : MonoBehaviour
{
    public GameObject point;
    public GameObject Trophy;
    public GameObject QuestionMark;
    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.GetInt("T4", 0);
        PlayerPrefs.GetInt("POINT! 4", 0);
    }

    // Update is called once per frame
    void Update()
    {
        if (bosshealth.secretHP > PlayerPrefs.GetInt("T4", 0))
        {
            PlayerPrefs.SetInt("T4", bosshealth.secretHP);
        }

        if (secretroundcount4.secret4 > PlayerPrefs.GetInt("POINT! 4", 0))
        {
            PlayerPrefs.SetInt("POINT! 4", secretroundcount4.secret4);
            point.SetActive(true);
        }

        // A T4 of 3 is written only from a final boss death; before that T4 stays 0 unless
        // something else saves it.
        if (PlayerPrefs.GetInt("T4") >= 3)
        {
            Trophy.SetActive(true);
            QuestionMark.SetActive(false);
        }
    }
}
