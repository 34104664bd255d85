/*
 * Keeps the net button in step with a shared net count. Each frame, Update writes the count into
 * this object's Text and turns the button, its image and its hitbox on or off. TaskOnClick fires
 * the weapon animation trigger, spends one net, plays a sound and hides the button's shadow.
 * stopit fires the trigger again and brings the shadow back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;


public class Ultranet : MonoBehaviour
{
    public Shadow Shadowoutline;
    public GameObject button;
    public Button mybutton;
    public Image myimage;
    public Text hitbox;
    public GameObject otherobject;
    private Animator fireweapon;
    /// <summary>
    /// The count is static, so every Ultranet instance reads and changes the same value.
    /// </summary>
    public static int net;
    private Text net2;


    // Start is called before the first frame update
    void Start()
    {
        fireweapon = otherobject.GetComponent<Animator>();
        net2 = GetComponent<Text>();

        button.GetComponent<Shadow>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        net2.text = "" + net;


        // A negative count matches neither branch, so the button keeps whatever state it had last.
        if (net == 0)
        {
            mybutton.GetComponent<Button>().interactable = false;
            myimage.GetComponent<Image>().raycastTarget = false;
            this.hitbox.GetComponent<Text>().raycastTarget = false;
        }

        else if (net >= 1)
        {
            mybutton.GetComponent<Button>().interactable = true;
            myimage.GetComponent<Image>().raycastTarget = true;
            this.hitbox.GetComponent<Text>().raycastTarget = true;
        }
    }

    public void TaskOnClick()
    {

        fireweapon.SetTrigger("newfire");
        // The count is only lowered here; keeping it from going below zero depends on Update
        // having blocked the button at 0.
        net--;
        FindObjectOfType<AudioManager>().Play("NetThrow");
        button.GetComponent<Shadow>().enabled = false;
    }

    public void stopit()
    {
        fireweapon.SetTrigger("newfire");
        button.GetComponent<Shadow>().enabled = true;
    }
}
