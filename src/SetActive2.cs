/*
 * Switches back from the scoreboard view. setff sets TPswitcher on the other object's animator,
 * shows button1 but leaves it unclickable, and hides button2. It swaps the scoreboard for the
 * game-over panel after 0.75 seconds and re-enables button1 after 2 seconds.
 */
using UnityEngine;
using UnityEngine.UI;


public class SetActive2 : MonoBehaviour
{
    public GameObject button1;
    public GameObject button2;
    public GameObject GameOver;
    public GameObject ScoreBoard;
    private Animator otherAnimator;
    public GameObject otherObject;

    // Start is called before the first frame update
    void Start()
    {
        // otherObject must carry an Animator for setff to work, since the animator is cached only
        // here.
        otherAnimator = otherObject.GetComponent<Animator>();
    }

    public void setff()
    {
        otherAnimator.SetBool("TPswitcher", true);
        button1.GetComponent<Button>().interactable = false;
        button1.GetComponent<Image>().raycastTarget = false;
        button1.SetActive(true);
        Invoke("Seton2", 2.0f);
        button2.SetActive(false);
        Invoke("takeafew", 0.75f);
        
    }

    public void takeafew()
    {
        GameOver.SetActive(true);
        ScoreBoard.SetActive(false);
    }
    public void Seton2()
    {
        button1.GetComponent<Button>().interactable = true;
        button1.GetComponent<Image>().raycastTarget = true;
    }



}
