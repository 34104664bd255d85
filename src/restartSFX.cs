/*
 * Sets x1SFX.Check and then plays the "RestartGame" sound.
 */
using UnityEngine;

public class restartSFX : MonoBehaviour
{


    public void RestartSound()
    {
        x1SFX.Check = true;    
        FindObjectOfType<AudioManager>().Play("RestartGame");
    }
}
