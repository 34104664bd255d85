/*
 * Sells an upgrade that adds five to Ultranet.net, paid from TextScore.scoreValue. Each purchase
 * raises the price by priceIncrease, and Update gates the button against the current score every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

public class Buyweapon3 : MonoBehaviour
{
    public int scoreLow = 0;
    public int scoreHigh = 0;
    public int priceIncrease;
    public TextMeshProUGUI cost;
    public GameObject textholder;
    public Button thisbutton;
    public Image thisimage; 

    void Start()
    {
        thisbutton.GetComponent<Shadow>().enabled = true;
        // Any inspector value in cost is replaced here by the text component on textholder, which
        // buy later writes the new price into.
        cost = textholder.GetComponent<TextMeshProUGUI>();
        cost.text = scoreHigh.ToString();


    }

    void Update()
    {
        if (TextScore.scoreValue <= scoreLow)
        {
            thisbutton.GetComponent<Button>().interactable = false;
            thisimage.GetComponent<Image>().raycastTarget = false;


        }
        else if (TextScore.scoreValue >= scoreHigh)
        {
            thisbutton.GetComponent<Button>().interactable = true;
            thisimage.GetComponent<Image>().raycastTarget = true;


        }

    }

    public void buy()
    {
        // Update can leave the button enabled while the score sits between the two thresholds, so
        // buy checks the full price again before it charges anything.
        if (TextScore.scoreValue >= scoreHigh)
        {
            FindObjectOfType<AudioManager>().Play("Buy");
            Ultranet.net += 5;
            TextScore.scoreValue -= scoreHigh;

            thisbutton.GetComponent<Shadow>().enabled = false;

            scoreLow += priceIncrease;
            scoreHigh += priceIncrease;
            cost.text = string.Empty + scoreHigh;




        }
    }

    public void buyrelease()
    {
        thisbutton.GetComponent<Shadow>().enabled = true;
    }

}
