using UnityEngine;

public class bossmouthSFXLEGGY : MonoBehaviour
{
    Animator otherAnimator;
    bool snake;
    // Start is called before the first frame update
    void Start()
    {
        otherAnimator = gameObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // The snake latch limits the belch to one play every 3 seconds while "wide" stays true.
        // For example, 7 seconds open plays at 0, 3 and 6.
        if (otherAnimator.GetBool("wide") && !snake)
        {
            FindObjectOfType<AudioManager>().Play("BossBelch3.5");
            FindObjectOfType<AudioManager>().Play("BelchFart");
            snake = true;
            // The cooldown is cleared by name, so snakey must keep its name.
            Invoke("snakey", 3f);
        }
    }
    public void snakey()
    {
        snake = false;
    }
}
