/*
 * Sells an upgrade for the shared TextScore.scoreValue, adding ten to plungerplum.plungers each
 * time. Update enables or disables the button from the score, buy charges the price and raises it,
 * and buyrelease restores the button shadow.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

public class Buyweapon2 : MonoBehaviour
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
        cost = textholder.GetComponent<TextMeshProUGUI>();
        cost.text = scoreHigh.ToString();


    }

    void Update()
    {
        // A score strictly between scoreLow and scoreHigh matches neither branch, so the button
        // keeps the state it had on the previous frame.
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
            plungerplum.plungers += 10;
            TextScore.scoreValue -= scoreHigh;
            
            thisbutton.GetComponent<Shadow>().enabled = false;

            // Both thresholds move by the same step: with scoreHigh 50, priceIncrease 20 and a
            // score of 70, the score falls to 20 and the next price shown is 70.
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
