/*
 * Shop button that sells 25 red fireballs, added to RED3.fireballRed3, for score. Update enables
 * or disables the button against the score thresholds. buy spends the price and raises it.
 * buyrelease restores the shadow.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class fireballRED : MonoBehaviour
{
    public int scoreLow;
    public int scoreHigh;

    public int priceIncrease;

    public TextMeshProUGUI cost;

    public GameObject textholder;
    public Button thisbutton;

    public Image thisimage;
    // Start is called before the first frame update
    void Start()
    {
        thisbutton.GetComponent<Shadow>().enabled = true;
        cost = textholder.GetComponent<TextMeshProUGUI>();
        cost.text = scoreHigh.ToString();

    }

    // Update is called once per frame
    void Update()
    {
        // Scores strictly between scoreLow and scoreHigh match neither branch, so the button's
        // previous state is kept.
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
            RED3.fireballRed3 += 25;
            TextScore.scoreValue -= scoreHigh;
            thisbutton.GetComponent<Shadow>().enabled = false;

            // The price and the lower threshold move together: scoreHigh 100 with priceIncrease 50
            // sets the next price to 150.
            scoreLow += priceIncrease;
            scoreHigh += priceIncrease;
            cost.text = "" + scoreHigh;
        }
    }
    public void buyrelease()
    {
        thisbutton.GetComponent<Shadow>().enabled = true;
    }
}
