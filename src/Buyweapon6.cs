/*
 * Sells an upgrade that adds one to Uplunger.uplunger and clears Uplunger.noninteractiable, paid
 * from TextScore.scoreValue. Each sale raises both thresholds by priceIncrease, and Update checks
 * the score every frame to turn the button on or off.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

public class Buyweapon6 : MonoBehaviour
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
        // The disable test uses scoreLow and the enable test uses scoreHigh, so a score between
        // them leaves the button unchanged.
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
            Uplunger.uplunger +=1;
            Uplunger.noninteractiable = false;
            TextScore.scoreValue -= scoreHigh;

            thisbutton.GetComponent<Shadow>().enabled = false;

            // scoreLow and scoreHigh stay the same distance apart after each purchase, because
            // both rise by priceIncrease.
            scoreLow += priceIncrease;
            scoreHigh += priceIncrease;
            cost.text = string.Empty + scoreHigh;




        }
    }

    public void buyrelease()
    {
        // Turning the shadow back on undoes the pressed look that buy set.
        thisbutton.GetComponent<Shadow>().enabled = true;
    }

}
