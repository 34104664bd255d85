/*
 * Plays the StreakPoppy2 sound through AudioManager 0.3 seconds after Start.
 */
using UnityEngine;

public class streak50 : MonoBehaviour
{
    void Start()
    {

        Invoke("wait10", 0.30f);

    }
    void wait10()
    {
        FindObjectOfType<AudioManager>().Play("StreakPoppy2");
    }


}
