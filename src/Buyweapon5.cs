/*
 * Sells an upgrade that adds one to TPtp.TP for a price taken from TextScore.scoreValue. Update
 * gates the button from the score, buy charges the price and raises it, and buyrelease turns the
 * shadow back on.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

public class Buyweapon5 : MonoBehaviour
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
        // buyrelease re-enables this same shadow after buy has switched it off.
        thisbutton.GetComponent<Shadow>().enabled = true;
        cost = textholder.GetComponent<TextMeshProUGUI>();
        cost.text = scoreHigh.ToString();


    }

    void Update()
    {
        // When the score is above scoreLow but below scoreHigh, neither branch runs and the button
        // keeps its previous state.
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
        if (TextScore.scoreValue >= scoreHigh)
        {
            FindObjectOfType<AudioManager>().Play("Buy");
            TextScore.scoreValue -= scoreHigh;
            TPtp.TP++;

            thisbutton.GetComponent<Shadow>().enabled = false;

            // With scoreHigh 40 and priceIncrease 10, the next sale costs 50 and scoreLow rises by
            // the same 10.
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
