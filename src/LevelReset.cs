/*
 * On a UI pointer click, reloads by name the scene at index 0 among the currently loaded scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class LevelReset : MonoBehaviour, IPointerClickHandler
{
    public void OnPointerClick(PointerEventData data)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(SceneManager.GetSceneAt(0).name);
    }

     void Update()
    {

    }
}
