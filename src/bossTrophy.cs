/*
 * Saves the highest round reached as T1 and the highest secretroundcount value as POINT! 1. It
 * shows the point object on each new secret record, and shows item while hiding item2 once T1
 * reaches 6.
 */
using UnityEngine;

public class bossTrophy : MonoBehaviour
{
    public GameObject point;
    public GameObject item;
    public GameObject item2;

    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.GetInt("T1", 5);
        PlayerPrefs.GetInt("POINT! 1", 0);

    }

    // Update is called once per frame
    void Update()
    {
        if (roundnumber.roundvalue > PlayerPrefs.GetInt("T1", 5))
        {
            PlayerPrefs.SetInt("T1", roundnumber.roundvalue);
        }

        if (secretroundcount.secretroundvalue > PlayerPrefs.GetInt("POINT! 1", 0))
         {
             PlayerPrefs.SetInt("POINT! 1", secretroundcount.secretroundvalue);
            point.SetActive(true);
         }

        // T1 reads as 5 above when unsaved, so reaching round 6 is the first value stored and also
        // the unlock point; this read has no default and gets 0 if the key is missing.
        if (PlayerPrefs.GetInt("T1") >= 6)
        {
            item.SetActive(true);
            item2.SetActive(false);
        }


    }
}
