/*
 * Holds public methods that drive the steps between rounds, keyed on the static
 * roundnumber.roundvalue. Start sets up Monetization and caches this object's SpriteRenderer, its
 * Animator and the countme component on the "zonefireball" object. The other methods flip animator
 * bools, show or hide the flush timer, wall blocker and round objects, play the round sounds, show
 * an ad and advance the round.
 */
using UnityEngine;
using UnityEngine.Monetization;

public class turnoffanim : MonoBehaviour
{
    private bool start;
    private countme CM;
    private Animator m_Animator;
    [SerializeField]
    public SpriteRenderer spriteRenderer;
    public GameObject flushTimer;
    public GameObject WallBlocker;
    public GameObject flushTimercolor;
    public GameObject round1;
    public Animator on2;

    void Start()
    {

        {
            // The field initializer for store_id has already run, so its value is set here;
            // passing false keeps test mode off.
            Monetization.Initialize(store_id, false);
        }
        spriteRenderer = GetComponent<SpriteRenderer>();
        m_Animator = gameObject.GetComponent<Animator>();
        // Like the thruster scripts, this needs an object tagged "zonefireball" with a countme
        // component at Start.
        CM = GameObject.FindGameObjectWithTag("zonefireball").GetComponent<countme>();

    }

    public void Turnoffcountdown()
    {
        m_Animator.SetBool("countdown321", false);
    }

    public void Eraseme()
    {
        spriteRenderer.enabled = false;
    }

    string store_id = "YOUR_GAME_ID";

    public string placementID = "RoundEnd";

    public void ShowAd()
    {
        // Readiness is checked on the literal "RoundEnd", but the content is fetched through
        // placementID, and the two only match while placementID keeps its default. Rounds below 2
        // never show an ad.
        if (Monetization.IsReady("RoundEnd") && roundnumber.roundvalue >= 2)

        {
            ShowAdPlacementContent ad = null;
            // The `as` cast yields null when the content is not a ShowAdPlacementContent, which is
            // why the null check follows.
            ad = Monetization.GetPlacementContent(placementID) as ShowAdPlacementContent;

            if (ad != null)
            {
                ad.Show();
            }
        }
        
    }

    public void timeron()
    {
        // Example: in round 5 the timer is shown and Timer.timer is reset to 60; in round 20 it is
        // hidden. Above 20, neither branch runs and the timer keeps its state, but the wall
        // blocker is hidden in every case.
        if (roundnumber.roundvalue <= 19)
            {
            flushTimer.SetActive(true);
            Timer.timer = 60;
        }
        if (roundnumber.roundvalue == 20)
        {
                flushTimer.SetActive(false);
        }
        WallBlocker.SetActive(false);

    }

    /// <summary>
    /// Shows or hides the timer colour object for the same rounds as timeron, without touching
    /// Timer.timer.
    /// </summary>
    public void timeroncolor()
    {

        if (roundnumber.roundvalue <= 19)
        {
            flushTimercolor.SetActive(true);
        }

        if (roundnumber.roundvalue == 20)
        {
            flushTimercolor.SetActive(false);
        }

    }

    public void round1on()
    {
        on2.SetBool("in", true);
    }

    public void round1off()
    {
        // The animator bool is cleared before the round object is deactivated.
        on2.SetBool("in", false);
        round1.SetActive(false);
    }

    public void realround()
    {
        round1.SetActive(true);
    }

    public void soundFX()
    {
        FindObjectOfType<AudioManager>().Play("RoundWhoosh");
    }

    public void soundFX2()
    {
        FindObjectOfType<AudioManager>().Play("RoundOn");
        // Turning countme back on, after TurnThrusterOn disabled it, and zeroing its static
        // counter starts this round's count from nothing.
        CM.enabled = true;
        countme.doodycounter = 0;
    }

    public void soundFX4()
    {
        FindObjectOfType<AudioManager>().Play("RoundLeave");
    }

    public void nextround()
    {
        // Called by the round-end clip: the next round's intro then shows and spawns this round.
        roundnumber.roundvalue++;
    }

}
