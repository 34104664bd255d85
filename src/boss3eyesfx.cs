/*
 * Checks this object's Animator death flag every frame. While the flag is set it keeps two belch
 * sounds stopped, and it schedules the BossDeath3 sound once.
 */
using UnityEngine;
#pragma warning disable 1591

public class boss3eyesfx : MonoBehaviour
{
    bool eye;
    private Animator otherAnimator;

    void Start()
    {
        otherAnimator = gameObject.GetComponent<Animator>();
    }

    void Update()
    {
        if (otherAnimator.GetBool("death") == true)
        {
            FindObjectOfType<AudioManager>().Stop("BelchFart");
            FindObjectOfType<AudioManager>().Stop("BossBelch3");
        }
        // eye stays true afterwards, so packard is scheduled only on the first frame the death
        // flag is seen.
        if (otherAnimator.GetBool("death") == true && !eye)
        {
            Invoke("packard", 0.1f);
            eye = true;
        }
    }
    void packard()
    {
        FindObjectOfType<AudioManager>().Play("BossDeath3");
    }
}
