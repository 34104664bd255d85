using UnityEngine;

public class REESFX : MonoBehaviour
{
    private Animator otherAnimator;
    bool snake = false;

    // Start is called before the first frame update
    void Start()
    {
        otherAnimator = gameObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // The snake flag lets the sounds play once, then blocks them for 3 seconds even while
        // "wide" stays true.
        if (otherAnimator.GetBool("wide") && snake == false)
        {
            FindObjectOfType<AudioManager>().Play("BossBelch4");
            FindObjectOfType<AudioManager>().Play("BelchFart");
           
            snake = true;
            // Invoke finds the method by name, so renaming snakey breaks this.
            Invoke("snakey", 3f);
        }
  
    }

    public void snakey()
    {
        snake = false;
    }
}
