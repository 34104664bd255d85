/*
 * Shop button that sells 25 shurikens for the current price scoreHigh, paid from the shared
 * TextScore score. Update enables or disables the button from the score on each frame. buy charges
 * the price and raises it by priceIncrease. buy turns the button's Shadow off and buyrelease turns
 * it back on.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class buyweapon : MonoBehaviour
{
    /// <summary>
    /// A score at or below scoreLow disables the button. Between scoreLow and scoreHigh, Update
    /// changes nothing, so the button keeps its last state.
    /// </summary>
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
        // Turning off raycastTarget together with interactable keeps the image from catching
        // clicks while the item is unaffordable.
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
        // Checked again here, so a click does nothing unless the score is at least the current
        // price.
        if (TextScore.scoreValue >= scoreHigh)
        {
            FindObjectOfType<AudioManager>().Play("Buy");
            shuriken100.shurikens += 25;
            TextScore.scoreValue -= scoreHigh;
            thisbutton.GetComponent<Shadow>().enabled = false;
            // Both bounds rise together. For example, with price 100, increase 50 and score 130,
            // the score drops to 30, both bounds gain 50 and the label reads 150.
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
