using UnityEngine;

public class bulletDelayNew : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Finish")
        {
            StreakScore.scoreValue = 0;
        }

        // This runs on every collision, so any contact while the streak is zero resets the
        // multiplier to 1.
        if (StreakScore.scoreValue == 0f)
        {
            multiscript.multiValue = 1;
        }
    }
}
