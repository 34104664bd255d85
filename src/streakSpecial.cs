/*
 * Plays the StreakPoppy sound through AudioManager 0.3 seconds after Start.
 */
using UnityEngine;

public class streakSpecial : MonoBehaviour
{
   
    void Start()
    {

        Invoke("wait10", 0.30f);

    }
    void wait10()
    {
        FindObjectOfType<AudioManager>().Play("StreakPoppy");
    }


}
