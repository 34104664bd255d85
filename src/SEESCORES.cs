/*
 * Opens the Google Play Games leaderboard screen when seetopscores is called.
 */
using GooglePlayGames;
using UnityEngine;

public class SEESCORES : MonoBehaviour
{
    

    public void seetopscores()
    {
        PlayGamesPlatform.Instance.ShowLeaderboardUI();

    }
}
