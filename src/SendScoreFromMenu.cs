/*
 * Loads the stored HIGHSCORE and signs the player in at start. On request it reports that score to
 * one leaderboard and then shows the leaderboard screen. If the start-up sign-in did not succeed,
 * posting first tries to sign in again and reports the score only if that works.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

using UnityEngine.UI;

public class SendScoreFromMenu : MonoBehaviour
{
    public bool loginSuccessful;
    public int finalscoreMenu;

    private static System.Action<bool> acd;
    private string leaderboardID = "Faxanadu_NES_1987";
    // Start is called before the first frame update
    void Start()
    {
        finalscoreMenu = PlayerPrefs.GetInt("HIGHSCORE");
        AuthenticateUser();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void AuthenticateUser()
    {
        Social.localUser.Authenticate((bool success) => 
        {
            if (success)
            {
                loginSuccessful = true;
                Debug.Log("success");
            }
            else
                Debug.Log("unsuccessful");
        });
    }

    public void PostScoreOnLeaderBoard(int finalscoreMenu)
    {
        // The argument is replaced by the saved HIGHSCORE, so the value passed in has no effect on
        // what is reported.
        finalscoreMenu = PlayerPrefs.GetInt("HIGHSCORE");

        if (loginSuccessful)
        {
            Social.ReportScore(finalscoreMenu, leaderboardID, (bool success) => {
                if (success)
                    Debug.Log("Successfully uploaded");
            });
        }
        else
        {
            Social.localUser.Authenticate((bool success) => {
                if (success)
                {
                    Social.ReportScore(finalscoreMenu, leaderboardID, (bool successful) => {                      
                    });
                    
                }
                else
                    Debug.Log("unsuccessful");
            });
        }
        // Runs as soon as the report or sign-in request is made, without waiting for their
        // callbacks.
        Social.ShowLeaderboardUI();
    }
}
