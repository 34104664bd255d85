using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Load a selected URL.
/// Load a selected Scene.
/// This class is meant to work with PauseMenu.
/// </summary>
public class SceneAndURLLoader : MonoBehaviour
{
    PauseMenu m_PauseMenu;

    void Awake()
    {
        // Needs a PauseMenu on this object or a child, because SceneLoad calls it.
        m_PauseMenu = GetComponentInChildren<PauseMenu>();
    }

    public void SceneLoad(string sceneName)
    {
        // The menu is closed first, then the named scene is loaded.
        m_PauseMenu.MenuOff();
        SceneManager.LoadScene(sceneName);
    }

    public void LoadURL(string url)
    {
        Application.OpenURL(url);
    }
}
