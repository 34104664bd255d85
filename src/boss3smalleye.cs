using UnityEngine;

/// <summary>
/// Plays the death sound once when this Animator's "death" flag turns on, after silencing the belch
/// loops.
/// </summary>
public class boss3smalleye : MonoBehaviour
{
    bool eye;
    Animator otherAnimator;
    // Start is called before the first frame update
    void Start()
    {
        otherAnimator = gameObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame while "death" is set, so these sounds stay stopped even if another
        // script starts them again.
        if (otherAnimator.GetBool("death"))
        {
            FindObjectOfType<AudioManager>().Stop("BlechFart2");
            FindObjectOfType<AudioManager>().Stop("BossBelch4");
        }
        // The eye flag latches, so the death sound is scheduled only once per object.
        if (otherAnimator.GetBool("death") && !eye)
        {
            // Invoke finds the method by name, so renaming packard stops the sound without any
            // compile error.
            Invoke("packard", 0.1f);
            eye = true;
        }
    }
    void packard()
    {
        FindObjectOfType<AudioManager>().Play("BossDeath4");
    }
}
