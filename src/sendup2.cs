/*
 * Sets the Tramp animator flag on two objects at once when hanky is called. Both animators are
 * cached in Start, so hanky depends on Start having run.
 */
using UnityEngine;
using UnityEngine.UI;

public class sendup2 : MonoBehaviour
{
    public GameObject thisobject;

    private Animator thisanim;

    public GameObject thisobject2;

    private Animator thisanim2;

    // Start is called before the first frame update
    void Start()
    {
        thisanim2 = thisobject2.GetComponent<Animator>();
        thisanim = thisobject.GetComponent<Animator>();
    }

    public void hanky()
    {
        thisanim.SetBool("Tramp", true);
        thisanim2.SetBool("Tramp", true);
        
    }


}
