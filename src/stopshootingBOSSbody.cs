/*
 * Once Timer.timer is at or below 8, deactivates all six mouth spawner objects. It repeats the
 * SetActive calls every later frame while the timer stays there, so a spawner turned back on is
 * switched off again.
 */
using UnityEngine;

public class stopshootingBOSSbody : MonoBehaviour
{
    public GameObject mouthspawner1;
    public GameObject mouthspawner2;
    public GameObject mouthspawner3;
    public GameObject mouthspawner4;
    public GameObject mouthspawner5;
    public GameObject mouthspawner6;

    private void Update()
    {
        if (Timer.timer <= 8.00f)
        {
            mouthspawner1.SetActive(false);
            mouthspawner2.SetActive(false);
            mouthspawner3.SetActive(false);
            mouthspawner4.SetActive(false);
            mouthspawner5.SetActive(false);
            mouthspawner6.SetActive(false);
        }
    }
}
