using UnityEngine;

public class finalbossmouth : MonoBehaviour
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
        // The burp plays once when the mouth opens wide, then stays silent for five seconds even
        // if the mouth stays wide.
        if (otherAnimator.GetBool("wide") && !snake)
        {
            FindObjectOfType<AudioManager>().Play("FinalBurp");
            snake = true;
            Invoke("snakey", 5f);
        }
    }

    public void snakey()
    {
        snake = false;
    }
}
