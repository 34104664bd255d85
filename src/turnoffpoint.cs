/*
 * Plays the trophy select sound on click, then hides this object, but only after it has been
 * enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class turnoffpoint : MonoBehaviour
{
    public bool info = false;

    /// <summary>
    /// Each time the object is enabled, the click is armed again.
    /// </summary>
    void OnEnable()
    {
        info = true;
    }

    public void TaskOnClick()
    {
        if (info)
        {
            FindObjectOfType<AudioManager>().Play("TrophySelect");
            FindObjectOfType<AudioManager>().Stop("TrophySelectNormal");
            // info stays true until off runs 0.05 s later, so clicks within that window play the
            // sound again.
            Invoke("off", 0.05f);
        }
    }

    void off()
    {
        info = false;
        gameObject.SetActive(false);
    }
}
