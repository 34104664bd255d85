/*
 * Keeps the ultra plunger button in step with a shared uplunger count and a shared lock flag.
 * Update shows the count and works out the button state each frame. TaskOnClick fires the weapon
 * trigger, spends one plunger and hides the shadow. stopit fires the trigger again, restores the
 * shadow and locks the button until turnoff runs 2.699 s later.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;


public class Uplunger : MonoBehaviour
{
    public Shadow Shadowoutline;
    public GameObject button;
    public Button mybutton;
    public Image myimage;
    public Text hitbox;
    /// <summary>
    /// The flag is static, so a lock set by one instance applies to all of them.
    /// </summary>
    public static bool noninteractiable = false;
    public GameObject otherobject;
    private Animator fireweapon;
    public static int uplunger;
    private Text uplunger1;




    // Start is called before the first frame update
    void Start()
    {
        fireweapon = otherobject.GetComponent<Animator>();
        uplunger1 = GetComponent<Text>();

        button.GetComponent<Shadow>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        uplunger1.text = "" + uplunger;

        // Example: once the count falls to 0, this sets the lock on every frame, so turnoff
        // clearing it only lasts until the next Update.
        if (uplunger <= 0)
        {
            noninteractiable = true;
        }

        // The lock check below runs after this block in the same frame, so its result is the one
        // that sticks.
        if (uplunger >= 1)
        {
            mybutton.GetComponent<Button>().interactable = true;
            myimage.GetComponent<Image>().raycastTarget = true;
            this.hitbox.GetComponent<Text>().raycastTarget = true;
        }

        // Example: with uplunger at 2 and a click, the count drops to 1; stopit then locks the
        // button for 2.699 s, and after that the lock clears and the button works again.
        if (noninteractiable == true)
        {
            mybutton.GetComponent<Button>().interactable = false;
            myimage.GetComponent<Image>().raycastTarget = false;
            this.hitbox.GetComponent<Text>().raycastTarget = false;
        }

        else if (noninteractiable == false)
        {
            mybutton.GetComponent<Button>().interactable = true;
            myimage.GetComponent<Image>().raycastTarget = true;
            this.hitbox.GetComponent<Text>().raycastTarget = true;
        }
    }

    public void TaskOnClick()
    {
        fireweapon.SetTrigger("newfire");
        uplunger--;
        FindObjectOfType<AudioManager>().Play("UltraPlunger");
        button.GetComponent<Shadow>().enabled = false;
    }

    public void stopit()
    {
        fireweapon.SetTrigger("newfire");
        button.GetComponent<Shadow>().enabled = true;
        // The timer is started before the lock is set, but both take place in this call, so the
        // button stays locked for the full 2.699 s.
        Invoke("turnoff", 2.699f);
        noninteractiable = true;
    }

    /// <summary>
    /// Public, so it can also be invoked from outside this class.
    /// </summary>
    public void turnoff()
    {
        noninteractiable = false;
    }

    void turnon()
    {
        noninteractiable = true;
    }


}
