/*
 * Toggles a pause menu by freezing time. Pause shows the menu, sets Time.timeScale to 0 and raises
 * the shared static GameIsPaused flag. Resume undoes all three. Each plays its own sound through
 * the AudioManager.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PauseButton : MonoBehaviour {
    public static bool GameIsPaused = false;
    public GameObject pauseMenuUI;
   

    // Use this for initialization
    void Start () {
        Time.timeScale = 1f;
    }

   public void pausegame()
    {
        if (GameIsPaused)
        {
           Resume();
        }
        else
        {
            Pause();
        }
    }

    public void Resume()
    {
        pauseMenuUI.SetActive(false);
        Time.timeScale = 1f;
        GameIsPaused = false;
        FindObjectOfType<AudioManager>().Play("ResumeButton");
    }

    public void Pause()
    {
        pauseMenuUI.SetActive(true);
        Time.timeScale = 0f;
        GameIsPaused = true;
        FindObjectOfType<AudioManager>().Play("PauseButton");

    }

    public void LoadMenu()
    {
        // Time.timeScale is global and carries over into the next scene, so it is set back to 1
        // before the menu loads.
        Time.timeScale = 1f;
        SceneManager.LoadScene("Menu");
    }

}
