using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Ultra-shuriken fire button: shows the shots left on this Text; the static gate locks the button.
/// </summary>
public class Ushiru : MonoBehaviour
{
    public GameObject button;
    public Button mybutton;
    public Image myimage;
    public Text hitbox;
    /// <summary>
    /// Static gate shared by all instances. When true it overrides the count and disables the
    /// button.
    /// </summary>
    public static bool noninteractiable = false;
    public GameObject otherobject;
    private Animator fireweapon;
    public static int Ushiru2;
    private Text Ushiru1;

    void Start()
    {
        fireweapon = otherobject.GetComponent<Animator>();
        Ushiru1 = GetComponent<Text>();
        button.GetComponent<Shadow>().enabled = true;
    }

    void Update()
    {
        Ushiru1.text = "" + Ushiru2;

        // At zero or below the gate latches true, and only turnoff or a purchase clears it.
        if (Ushiru2 <= 0)
        {
            noninteractiable = true;
        }

        mybutton.interactable = !noninteractiable;
        myimage.raycastTarget = !noninteractiable;
        hitbox.raycastTarget = !noninteractiable;
    }

    public void TaskOnClick()
    {
        fireweapon.SetTrigger("newfire");
        Ushiru2--;
        FindObjectOfType<AudioManager>().Play("UltraShuriken");
        button.GetComponent<Shadow>().enabled = false;
    }

    public void stopit()
    {
        fireweapon.SetTrigger("newfire");
        button.GetComponent<Shadow>().enabled = true;
        // Locks the button now and unlocks it 2.699 s later; at zero Update locks it again.
        Invoke("turnoff", 2.699f);
        noninteractiable = true;
    }

    public void turnoff()
    {
        noninteractiable = false;
    }
}
