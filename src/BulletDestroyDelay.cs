/*
 * On entering a Zone-tagged trigger, clears the streak score, resets the multiplier to 1 and
 * destroys this object.
 */
using UnityEngine;

public class BulletDestroyDelay : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Trigger callback, so one of the two colliders involved must be set as a trigger for this to
    /// run.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Zone")
        {
            StreakScore.scoreValue = 0;

            if (StreakScore.scoreValue == 0f)
            {
                multiscript.multiValue = 1;
                Destroy(gameObject);
            }
           
        }
      
    }

}
