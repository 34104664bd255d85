using UnityEngine;

public class toiletspin : MonoBehaviour
{
    private Animator m_Animator;
    private bool spot;

    // Start is called before the first frame update
    void Start()
    {
        m_Animator = gameObject.GetComponent<Animator>();
        spot = false;

    }

    // Update is called once per frame
    void Update()
    {
        // "spank" is on whenever Timer.timer is 4 or less, including negative values, and off
        // above that. It is set every frame, so it tracks the timer.
        if (Timer.timer <= 4)
        {
            spot = true;
        }
        else
        {
            spot = false;

        }

        if (spot == false)
        {
            m_Animator.SetBool("spank", false);

        }


        if (spot)
        {
            m_Animator.SetBool("spank", true);

        }

    }
}
