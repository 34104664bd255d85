/*
 * Every time the object is enabled, mirrors StreakTrophy.streak65 into the Animator's high bool.
 */
using UnityEngine;
using UnityEngine.UI;

public class boolME : MonoBehaviour
{
    Animator anim;

    private void OnEnable()
    {
        anim = gameObject.GetComponent<Animator>();
        if (StreakTrophy.streak65 == true) { anim.SetBool("high", true); }
        if (StreakTrophy.streak65 == false) { anim.SetBool("high", false); }      
    }
}
