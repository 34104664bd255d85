using UnityEngine;

/// <summary>
/// Plays a panel animation by setting an Animator bool from a UI event.
/// </summary>
public class sendup : MonoBehaviour
{
    public GameObject thisobject;

    private Animator thisanim;

    // Start is called before the first frame update
    void Start()
    {
        // Requires an Animator on thisobject; without one, sendAWAY throws.
        thisanim = thisobject.GetComponent<Animator>();
    }

    public void sendAWAY()
    {
        // Only ever set to true here, so repeat calls change nothing.
        thisanim.SetBool("TPswitcher", true);
    }

}
