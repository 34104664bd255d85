/*
 * Switches the game-over UI to the scoreboard view. It hides button1, the game-over panel and the
 * restart button, and shows button2 and the scoreboard. button2 stays unclickable until Seton1
 * runs 2.5 seconds later. playon disables clicks on button1.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class SetActive : MonoBehaviour
{
    public GameObject restartbutton;
    public GameObject button1;
    public GameObject button2;
    public GameObject GameOver;
    public GameObject ScoreBoard;

    

    public void Start()
    {
        // Both interactable and raycastTarget are cleared, so the button neither responds nor
        // catches touches.
        button2.GetComponent<Button>().interactable = false;
        button2.GetComponent<Image>().raycastTarget = false;
    }

    public void seton()
    {
        this.gameObject.SetActive(true);
        button1.SetActive(false);
        button2.GetComponent<Button>().interactable = false;
        button2.GetComponent<Image>().raycastTarget = false;
        button2.SetActive(true);
        Invoke("Seton1", 2.5f);
        GameOver.SetActive(false);
        ScoreBoard.SetActive(true);
        restartbutton.SetActive(false);
     

    }
    public void Seton1()
    {
        button2.GetComponent<Button>().interactable = true;
        button2.GetComponent<Image>().raycastTarget = true;
    }

    public void playon()
    {
        button1.GetComponent<Button>().interactable = false;
        button1.GetComponent<Image>().raycastTarget = false;
    }
}
