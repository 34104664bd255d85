using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shuriken fire button: shows the shared shot count on this Text and locks the button at zero.
/// </summary>
public class shuriken100 : MonoBehaviour
{
    public GameObject button;
    public Button mybutton;
    public Image myimage;
    public Text hitbox;
    public GameObject otherobject;
    private Animator fireweapon;

    /// <summary>
    /// Static, so the count is shared by every instance and reset to 100 whenever one starts.
    /// </summary>
    public static int shurikens;

    Text shuriken;

    void Start()
    {
        fireweapon = otherobject.GetComponent<Animator>();
        shurikens = 100;
        shuriken = GetComponent<Text>();
        button.GetComponent<Shadow>().enabled = true;
    }

    void Update()
    {
        shuriken.text = "" + shurikens;

        // At zero the button, image and text stop taking clicks; any positive count restores them.
        if (shurikens == 0)
        {
            mybutton.interactable = false;
            myimage.raycastTarget = false;
            hitbox.raycastTarget = false;
        }
        else if (shurikens >= 1)
        {
            mybutton.interactable = true;
            myimage.raycastTarget = true;
            hitbox.raycastTarget = true;
        }
    }

    public void TaskOnClick()
    {
        fireweapon.SetTrigger("newfire");
        shurikens--;
        button.GetComponent<Shadow>().enabled = false;
    }

    public void stopit()
    {
        fireweapon.SetTrigger("newfire");
        button.GetComponent<Shadow>().enabled = true;
    }
}
