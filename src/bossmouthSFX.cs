using UnityEngine;

public class bossmouthSFX : MonoBehaviour
{
    Animator otherAnimator;
    bool snake;
    bool snake2;
    // Start is called before the first frame update
    void Start()
    {
        otherAnimator = gameObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // Cooldown of 5 seconds: while "wide" stays true, the belch plays at 0, 5, 10 seconds and
        // so on.
        if (otherAnimator.GetBool("wide") && !snake)
        {
            FindObjectOfType<AudioManager>().Play("BlechFart2");
            FindObjectOfType<AudioManager>().Play("BossBelch2");
            snake = true;
            // The cooldown is cleared by name, so snakey must keep its name.
            Invoke("snakey", 5f);
        }
    }
    public void snakey()
    {
        snake = false;
    }
}
