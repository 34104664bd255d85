/*
 * Cycles through a set of objects, such as cameras, and shows the active object's name in a UI
 * text. Each switch leaves only the next object active.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A simple menu allowing to switch camera/scene without stopping the game.
/// </summary>
public class CameraSwitch : MonoBehaviour
{
    public GameObject[] objects;
    public UnityEngine.UI.Text text;
    int m_CurrentActiveObject;

    void OnEnable()
    {
        text.text = objects[m_CurrentActiveObject].name;
    }

    public void NextCamera()
    {
        // Wraps to 0 past the end. With 3 objects, index 1 goes to 2 and index 2 goes back to 0.
        int nextactiveobject = m_CurrentActiveObject + 1 >= objects.Length ? 0 : m_CurrentActiveObject + 1;

        for (int i = 0; i < objects.Length; i++)
            objects[i].SetActive(i == nextactiveobject);

        m_CurrentActiveObject = nextactiveobject;
        text.text = objects[m_CurrentActiveObject].name;
    }
}
