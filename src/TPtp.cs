/*
 * Shows the static throw count TP as text and lets a button spend it. A click fires the animator
 * trigger on otherobject, takes one TP, plays a throw sound (and a second sound 0.3 s later) and
 * hides the button's shadow until stopit turns it back on. Update reads TP every frame, so any
 * code that changes this static count also enables or disables the button.
 */
using UnityEngine;
using UnityEngine.UI;

public class TPtp : MonoBehaviour
{

    public Shadow Shadowoutline;
    public GameObject button;
    public Button mybutton;
    public Image myimage;
    public Text hitbox;

    //toothpaste's
    public GameObject otherobject;
    private Animator fireweapon;

    public static int TP;
    private Text TPBOMB;
    private bool fire;


    // Start is called before the first frame update
    void Start()
    {

        fireweapon = otherobject.GetComponent<Animator>();
        // TP is static, so each Start resets the shared count to one throw.
        TP = 1;
        TPBOMB = GetComponent<Text>();

        button.GetComponent<Shadow>().enabled = true;

    }

    // Update is called once per frame
    void Update()
    {
        TPBOMB.text = "" + TP;

        // At zero the button, its image and the hitbox text stop taking input; any count of one or
        // more turns all three back on.
        if (TP == 0)
        {
            mybutton.GetComponent<Button>().interactable = false;
            myimage.GetComponent<Image>().raycastTarget = false;
            this.hitbox.GetComponent<Text>().raycastTarget = false;
        }
        else if (TP >= 1)
        {
            mybutton.GetComponent<Button>().interactable = true;
            myimage.GetComponent<Image>().raycastTarget = true;
            this.hitbox.GetComponent<Text>().raycastTarget = true;
        }

    }



    public void TaskOnClick()
    {
        
        fireweapon.SetTrigger("newfire");
        TP = TP - 1;
        FindObjectOfType<AudioManager>().Play("Throw2");
        // Invoke finds wait by its name, so renaming wait silences the second sound.
        Invoke("wait", 0.3f);
        button.GetComponent<Shadow>().enabled = false;
    }//onclick

    public void stopit()
    {

        fireweapon.SetTrigger("newfire");
        button.GetComponent<Shadow>().enabled = true;


    }//bonkstop

    void wait()
    {
        FindObjectOfType<AudioManager>().Play("TP_Bomb Throw");
    }





}//end
