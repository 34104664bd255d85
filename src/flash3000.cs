using UnityEngine;

public class flash3000 : MonoBehaviour
{
    Animator m_Animator;
    bool flashgod;
   

    // Start is called before the first frame update
    void Start()
    {
        m_Animator = gameObject.GetComponent<Animator>();
        flashgod = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Same 1 to 10 window as flash, but this reads timer2000.timer instead of Timer.timer.
        if (timer2000.timer <= 10 && timer2000.timer >= 1)
        {
            flashgod = true;
        }
        else
        {
            flashgod = false;
        }

        if (!flashgod)
        {
            m_Animator.SetBool("flash", false);
        }

        if (flashgod)
        {
            m_Animator.SetBool("flash", true);
        }

        
    }
}
