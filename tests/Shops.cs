/*
 * Checks a shop button whose enabled state follows the score with a gap: inside the band between
 * scoreLow and scoreHigh it keeps its last state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

public class Shops : JobTest
{
    /// <summary>A shop button as the store canvas holds it: button with shadow and image, price label.</summary>
    internal static T Button<T>(int low, int high, int increase) where T : MonoBehaviour
    {
        GameObject go = Play.Obj(typeof(T).Name);
        go.AddComponent<Shadow>();
        // dynamic sets the same-named fields on any shop type without a shared base.
        dynamic shop = go.AddComponent<T>();
        shop.thisbutton = go.AddComponent<Button>();
        shop.thisimage = go.AddComponent<Image>();
        shop.textholder = Play.Obj("Price");
        shop.textholder.AddComponent<TMPro.TextMeshProUGUI>();
        shop.scoreLow = low;
        shop.scoreHigh = high;
        shop.priceIncrease = increase;
        return (T)shop;
    }

    [Fact]
    public void ThePriceGapKeepsTheButtonsLastState()
    {
        Play.Fresh();
        Play.Audio("Buy");
        // With the band at 90–100: at 95 a buy spends nothing; after a drop to 80 the button stays
        // locked at 95. At 100 a buy takes the whole score, gives 10 fireballs and shows the price
        // as 150.
        FireballBLUE blue = Button<FireballBLUE>(90, 100, 50);
        TextScore.scoreValue = 95;
        Host.Step();
        Assert.True(blue.thisbutton.interactable);
        blue.buy();
        Assert.Equal((95, 0), (TextScore.scoreValue, fireballs.fireball1));

        TextScore.scoreValue = 80;
        Host.Step();
        TextScore.scoreValue = 95;
        Host.Step();
        Assert.False(blue.thisbutton.interactable);
        TextScore.scoreValue = 100;
        Host.Step();
        Assert.True(blue.thisbutton.interactable);
        blue.buy();
        Assert.Equal((0, 10, "150"), (TextScore.scoreValue, fireballs.fireball1, blue.cost.text));
        Assert.False(blue.thisbutton.GetComponent<Shadow>().enabled);
        blue.buyrelease();
        Assert.True(blue.thisbutton.GetComponent<Shadow>().enabled);
    }
}
