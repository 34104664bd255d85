/*
 * Every time the object is enabled, copies the current roundnumber.highR value into the Animator's
 * high bool parameter.
 */
using UnityEngine;
using UnityEngine.UI;
#pragma warning disable 1591

public class boolMetwice : MonoBehaviour
{
    Animator anim;

    private void OnEnable()
    {
        anim = gameObject.GetComponent<Animator>();
        if (roundnumber.highR == true) { anim.SetBool("high", true); }
        if (roundnumber.highR == false) { anim.SetBool("high", false); }
    }
}
