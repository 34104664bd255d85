/*
 * Plays the score-up or score-down sound on request, looking up the AudioManager on each call.
 */
using UnityEngine;

public class SFXupanddown : MonoBehaviour
{
  
    public void DOWN()
    {
        
            FindObjectOfType<AudioManager>().Play("ScoreDown2");
        
    }

    public void UP()
    {

        FindObjectOfType<AudioManager>().Play("ScoreUp2");

    }
}
