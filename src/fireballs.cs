/*
 * Holds the player's fireball count in the static fireball1 and shows it in this Text. The fire
 * button is enabled only while at least one fireball remains. TaskOnClick fires through the
 * animator trigger, spends one and plays the sound. stopit sets the trigger again and restores the
 * shadow.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class fireballs : MonoBehaviour
{
    public Shadow Shadowoutline;
    public GameObject button;

    public Button mybutton;
    public Image myimage;
    public Text hitbox;

    public GameObject otherobject;

    Animator fireweapon;

    public static int fireball1;

    Text fire2;
    // Start is called before the first frame update
    void Start()
    {
        fireweapon = otherobject.GetComponent<Animator>();

        // Start resets the shared count to 15, and shop purchases such as FireballBLUE's raise it
        // by 10.
        fireball1 = 15;

        fire2 = GetComponent<Text>();

        button.GetComponent<Shadow>().enabled = true;
       
    }

    // Update is called once per frame
    void Update()
    {
        fire2.text = "" + fireball1;
        // The text and the button state are refreshed every frame, so a change made by any script
        // shows on the next frame.
        if (fireball1 == 0)
            {
                mybutton.GetComponent<Button>().interactable = false;
                myimage.GetComponent<Image>().raycastTarget = false;
                hitbox.GetComponent<Text>().raycastTarget = false;
            }
            else if (fireball1 >= 1)
            {
                mybutton.GetComponent<Button>().interactable = true;
                myimage.GetComponent<Image>().raycastTarget = true;
                hitbox.GetComponent<Text>().raycastTarget = true;
            }
    }

    public void TaskOnClick()
    {
        
        
            fireweapon.SetTrigger("newfire");
            // No count check is made here; at zero, Update has already made the button
            // non-interactable.
            fireball1 -= 1;
            FindObjectOfType<AudioManager>().Play("FireBallBig");
            button.GetComponent<Shadow>().enabled = false;

    }
    public void stopit() {
        fireweapon.SetTrigger("newfire");
        button.GetComponent<Shadow>().enabled = true;

    }

}
