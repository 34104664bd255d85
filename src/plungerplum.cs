/*
 * Keeps the plunger ammo count in a static field and shows it on this object's Text each frame.
 * The fire button and its raycast targets are enabled only while ammo remains. TaskOnClick
 * triggers the fire animation, spends one plunger, plays the throw sound and hides the shadow;
 * stopit triggers the animation again and restores the shadow.
 */
using UnityEngine;
using UnityEngine.UI;

public class plungerplum : MonoBehaviour
{

    public Shadow Shadowoutline;
    public GameObject button;

    public Button mybutton;
    public Image myimage;
    public Text hitbox;


    public GameObject otherobject;
    private Animator fireweapon;



    public static int plungers;

    Text plunger;
    // Start is called before the first frame update
    void Start()
    {
        
        fireweapon = otherobject.GetComponent<Animator>();
        // The count is static, so each Start resets the shared value to 15.
        plungers = 15;
        plunger = GetComponent<Text>();
        button.GetComponent<Shadow>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {

        plunger.text = "" + plungers;

        // A negative count matches neither branch, so the button keeps its last state.
        if (plungers == 0)
        {
            mybutton.GetComponent<Button>().interactable = false;
            myimage.GetComponent<Image>().raycastTarget = false;
            hitbox.GetComponent<Text>().raycastTarget = false;
        }
        else if(plungers >= 1)
        {
            mybutton.GetComponent<Button>().interactable = true;
            myimage.GetComponent<Image>().raycastTarget = true;
            hitbox.GetComponent<Text>().raycastTarget = true;
        }

        
    }

    public void TaskOnClick()
    {
        fireweapon.SetTrigger("newfire");
        plungers--;
         FindObjectOfType<AudioManager>().Play("PlungerThrow");
        button.GetComponent<Shadow>().enabled = false;
    }
    
    public void stopit()
    {
        fireweapon.SetTrigger("newfire");
        button.GetComponent<Shadow>().enabled = true;
    }
}
