/*
 * Sells an upgrade that adds three to Ushiru.Ushiru2 and clears Ushiru.noninteractiable, charging
 * TextScore.scoreValue. The price climbs by priceIncrease after each sale, and the button is
 * toggled from the score each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

public class Buyweapon4 : MonoBehaviour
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
        // The shadow is on at rest; buy switches it off and buyrelease switches it back on, which
        // makes the button look pressed.
        thisbutton.GetComponent<Shadow>().enabled = true;
        cost = textholder.GetComponent<TextMeshProUGUI>();
        cost.text = scoreHigh.ToString();


    }

    void Update()
    {
        // Disabling happens only at or below scoreLow and enabling only at or above scoreHigh, so
        // scores in between change nothing.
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
            Ushiru.Ushiru2 +=3;
            // This flag is cleared on every purchase, not only the first.
            Ushiru.noninteractiable = false;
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
