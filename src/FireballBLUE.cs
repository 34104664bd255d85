/*
 * Shop button that sells 10 fireballs for score. Update enables or disables it against the current
 * score. buy spends the price and raises it. buyrelease restores the shadow that buy hides.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class FireballBLUE : MonoBehaviour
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
        // Between scoreLow and scoreHigh neither branch runs, so the button keeps its last state;
        // with low 40, high 50 and a score of 45, nothing changes.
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
            fireballs.fireball1 += 10;
            TextScore.scoreValue -= scoreHigh;
            thisbutton.GetComponent<Shadow>().enabled = false;

            // Both thresholds rise by the same amount, so the gap stays fixed: high 50 with an
            // increase of 20 makes the next price 70.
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
