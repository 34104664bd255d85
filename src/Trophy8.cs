/*
 * Keeps the lowest countme.doodycounter seen under the saved key T8, which starts at 1, and shows
 * the trophy once that saved minimum is zero or below.
 */
using UnityEngine;

public class Trophy8 : MonoBehaviour
{
    public GameObject questionMark;
    public GameObject Trophy;

    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.GetInt("T8", 1);
    }


    void Update()
    {
        if (countme.doodycounter < PlayerPrefs.GetInt("T8", 1))
        {
            PlayerPrefs.SetInt("T8", countme.doodycounter);
        }

        if (PlayerPrefs.GetInt("T8", 1) <= 0)
        {
            questionMark.SetActive(false);
            Trophy.SetActive(true);
        }
    }
}
