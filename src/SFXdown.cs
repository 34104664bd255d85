/*
 * Starts and stops the UpDownTest2 sound through the scene's AudioManager, which is looked up
 * again on each call.
 */
using UnityEngine;

public class SFXdown : MonoBehaviour
{

    public void SFX2()
    {
        FindObjectOfType<AudioManager>().Play("UpDownTest2");
    }

    public void stopper2()
    {
        FindObjectOfType<AudioManager>().Stop("UpDownTest2");
    }
}
