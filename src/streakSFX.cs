/*
 * StreakJumpSFX plays the StreakJump sound through AudioManager each time it is called.
 */
using UnityEngine;

public class streakSFX : MonoBehaviour
{
      
    public void StreakJumpSFX()
    {
        FindObjectOfType<AudioManager>().Play("StreakJump");
    }
}
