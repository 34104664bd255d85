using UnityEngine;

public class resumeGame : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Clears the pause flag and restores timeScale 1, so time-scaled movement runs again.
    /// </summary>
    public void ResumePlaying()
    {
        PauseButton.GameIsPaused = false;
        Time.timeScale = 1f;
    }
    
}
