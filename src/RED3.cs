/*
 * Keeps a shared fireball count, shows it in this object's Text each frame, and locks or unlocks
 * the fire button from that count. A click fires the animator trigger, spends one fireball, plays
 * a sound and hides the button's shadow. stopit fires the trigger again and brings the shadow
 * back.
 */
using UnityEngine;
using UnityEngine.UI;

public class RED3 : MonoBehaviour
{
    public GameObject weaponMETER;
    public Shadow Shadowoutline;
    public GameObject button;
    public Button mybutton;
    public Image myimage;
    public Text hitbox;
    public GameObject otherobject;
    private Animator fireweapon;
    public static int fireballRed3;
    private Text fireRed3;

    bool fire = false;
    // Start is called before the first frame update

    void Start()
    {
        fireweapon = otherobject.GetComponent<Animator>();
        // The count is static, so each Start sets it to 50 for every instance at once.
        fireballRed3 = 50;
        fireRed3 = GetComponent<Text>();
        button.GetComponent<Shadow>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        fireRed3.text = string.Empty + fireballRed3;
        // At zero the button and its raycast targets are disabled and the weapon meter is shown. A
        // negative count matches neither branch, so the UI keeps its last state.
        if (fireballRed3 == 0)
        {
            mybutton.GetComponent<Button>().interactable = false;
            myimage.GetComponent<Image>().raycastTarget = false;
            this.hitbox.GetComponent<Text>().raycastTarget = false;
            weaponMETER.SetActive(true);
        }
        else if (fireballRed3 >= 1)
        {
            mybutton.GetComponent<Button>().interactable = true;
            myimage.GetComponent<Image>().raycastTarget = true;
            this.hitbox.GetComponent<Text>().raycastTarget = true;
            weaponMETER.SetActive(false);
        }
    }

    public void TaskOnClick() //triggers animation here which is connected to button:
    {
        fireweapon.SetTrigger("newfire");
        fireballRed3 = fireballRed3 - 1;
        FindObjectOfType<AudioManager>().Play("FireBallSmall");
        button.GetComponent<Shadow>().enabled = false;
    }

    public void stopit()
    {
        fireweapon.SetTrigger("newfire");
        button.GetComponent<Shadow>().enabled = true;
    }
}
