/*
 * Copies whether any fire key is held (either Shift, Space, Z or X) into the static Fire flag and
 * the animator's 'fire' bool every frame.
 */
using UnityEngine;

public class FireAnimation : MonoBehaviour
{
    Animator m_Animator;
    /// <summary>
    /// Static, so it is shared by all instances and readable without a reference; Start resets it
    /// to false.
    /// </summary>
    public static bool Fire;

    // Start is called before the first frame update
    void Start()
    {
        m_Animator = gameObject.GetComponent<Animator>();
        Fire = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.Space) || Input.GetKey(KeyCode.RightShift) || Input.GetKey(KeyCode.Z)|| Input.GetKey(KeyCode.X))
        {
            Fire = true;

        }
        else
        {
            Fire = false;
        }

        if ( ! Fire)
        {
            m_Animator.SetBool("fire", false);
        }

        if (Fire)
        {
            m_Animator.SetBool("fire", true);
        }

    }
}
