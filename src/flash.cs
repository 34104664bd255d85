/*
 * Drives two warning animations from the shared Timer.timer every frame. This object's 'flash'
 * bool is true while the timer is from 10 down to 1, and the white object's 'tocky' bool is true
 * from 5 down to 1.
 */
using UnityEngine;

public class flash : MonoBehaviour
{
    Animator D_Animator;
    public GameObject white;

    Animator m_Animator;
    bool flashgod;
    bool flashgod2;

    // Start is called before the first frame update
    void Start()
    {
        D_Animator = white.GetComponent<Animator>();
        m_Animator = gameObject.GetComponent<Animator>();
        flashgod = false;
        flashgod2 = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Both bounds are inclusive: 10 and 1 count but 0.5 does not, so both animations turn off
        // in the last second.
        if (Timer.timer <= 10 && Timer.timer >= 1)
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

        if (Timer.timer <= 5 && Timer.timer >= 1)
        {
            flashgod2 = true;
        }
        else
        {
            flashgod2 = false;
        }

        if (!flashgod2)
        {
            D_Animator.SetBool("tocky", false);
        }

        if (flashgod2)
        {
            D_Animator.SetBool("tocky", true);
        }
    }
}
