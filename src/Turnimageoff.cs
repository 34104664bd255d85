/*
 * Lets outside callers hide this object with notNow, or start the UP animation on the cached
 * Animator of thisone.
 */
using UnityEngine;

public class turnimageoff : MonoBehaviour
{
    public GameObject thisone;

    Animator anim;
    void Start()
    {
        anim = thisone.GetComponent<Animator>();
    }

    public void notNow()
    {

        gameObject.SetActive(false);
    }

    public void UPSY()
    {

        anim.SetBool("UP", true);
    }
}
