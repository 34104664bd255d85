using UnityEngine;

public class finaleyeSFX : MonoBehaviour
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
        // Burp and laser are stopped again every frame once death is set. The death cry plays only
        // once.
        if (otherAnimator.GetBool("death"))
        {
            FindObjectOfType<AudioManager>().Stop("FinalBurp");
            FindObjectOfType<AudioManager>().Stop("LaserShot");
        }

        if (otherAnimator.GetBool("death") && !eye)
        {
            FindObjectOfType<AudioManager>().Play("FinalDeath");
            eye = true;
        }
    }

    
}
