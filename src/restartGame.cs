/*
 * Restarts play. It reloads the active scene, clears the pause flag, restores normal time scale,
 * zeroes both scores, sets the multiplier to 1, and stops three named sounds through the scene's
 * AudioManager.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class restartgame : MonoBehaviour
{

    public void Restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        PauseButton.GameIsPaused = false;
        Time.timeScale = 1f;
        TextScore.scoreValue = 0;
        StreakScore.scoreValue = 0;
        multiscript.multiValue = 1;
      FindObjectOfType<AudioManager>().Stop("UltraCheer");
      FindObjectOfType<AudioManager>().Stop("TrophySelect");
      FindObjectOfType<AudioManager>().Stop("FinalApplause");

    }
}
