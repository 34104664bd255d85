/*
 * rl plays the "RestartLeaderboard" sound through the first AudioManager found in the scene.
 */
using UnityEngine;

public class restartleaderSFX : MonoBehaviour
{
    public void rl()
    {

        FindObjectOfType<AudioManager>().Play("RestartLeaderboard");
    }
}
