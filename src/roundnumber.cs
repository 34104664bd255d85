/*
 * Drives round and score progression each frame from two shared values. roundvalue picks which one
 * of twenty spawner groups is active. TextScore.scoreValue swaps tagged reward boxes from silver
 * to ball boxes to gold. Start shows the saved best round, gathers the tagged boxes, sets their
 * starting visibility and deactivates this object. Update therefore runs only after something
 * reactivates it. Update then shows the round in two texts and, on a new best round, saves it and
 * raises highR.
 */
using UnityEngine;
using UnityEngine.UI;

public class roundnumber : MonoBehaviour
{
    /// <summary>
    /// Becomes true once the current round beats the saved best. Start resets it to false.
    /// </summary>
    public static bool highR;
    public GameObject round1spawners;
    public GameObject round2spawners;
    public GameObject round3spawners;
    public GameObject round4spawners;
    public GameObject round5spawners;
    public GameObject round6spawners;
    public GameObject round7spawners;
    public GameObject round8spawners;
    public GameObject round9spawners;
    public GameObject round10spawners;
    public GameObject round11spawners;
    public GameObject round12spawners;
    public GameObject round13spawners;
    public GameObject round14spawners;
    public GameObject round15spawners;
    public GameObject round16spawners;
    public GameObject round17spawners;
    public GameObject round18spawners;
    public GameObject round19spawners;
    public GameObject round20spawners;
    public GameObject round21spawnersBONUS;
    public GameObject congrats;

    /// <summary>
    /// Shared round number, also read by roundnumbertimer. Update compares it with 1 through 20 to
    /// pick the spawner group.
    /// </summary>
    public static int roundvalue;
    private Text Round;
    public GameObject newstar;
    public Text round2;
    public Text highround;

    /// <summary>
    /// The tag lookups in Start refill these arrays, replacing anything assigned in the Inspector.
    /// </summary>
    public GameObject[] goldbox;
    public GameObject[] ballsgoldbox;
    public GameObject[] silverbox;
    public GameObject[] spawnerbox;
     


    void Start()
    {

        // Shows the saved best round before play, or 0 if none was ever saved.
        highround.text = PlayerPrefs.GetInt("HIGHROUND", 0).ToString();

        // Deactivating here stops Update until reactivation. The rest of this Start still runs,
        // because it is an ordinary method call.
        gameObject.SetActive(false);

        highR = false;
       
        Round = GetComponent<Text>();

        // FindGameObjectsWithTag returns only active objects. A box that is already inactive at
        // load is not collected, so it is never toggled later.
        goldbox = GameObject.FindGameObjectsWithTag("gold");
        foreach (GameObject box in goldbox)
            box.SetActive(false);

        ballsgoldbox = GameObject.FindGameObjectsWithTag("balls");
        foreach (GameObject box in ballsgoldbox)
            box.SetActive(false);

        silverbox = GameObject.FindGameObjectsWithTag("silver");
        foreach (GameObject box in silverbox)
            box.SetActive(true);

        spawnerbox = GameObject.FindGameObjectsWithTag("Spawner");
        foreach (GameObject box in spawnerbox)
            box.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
        // Below 30000 only the silver boxes show, as Start left them. From 30000 to 39999 the ball
        // boxes show and silver hides. Silver is only shown again by a reload that reruns Start,
        // so a falling score does not bring it back.
        if (TextScore.scoreValue >= 30000 && TextScore.scoreValue <= 40000 )
        {
            foreach (GameObject box in ballsgoldbox)
                box.SetActive(true);
        }

        if (TextScore.scoreValue >= 30000)
        {
            foreach (GameObject box in silverbox)

                box.SetActive(false);
        }

        // At exactly 40000, the block above turns the ball boxes on and this block turns them off
        // in the same frame. From 40000 up, only gold shows.
        if (TextScore.scoreValue >= 40000)
        {
            foreach (GameObject box in goldbox)
                box.SetActive(true);

            if (TextScore.scoreValue >= 40000)
            {
                foreach (GameObject box in ballsgoldbox)
                    box.SetActive(false);
            }
        }

        // Round is this object's own Text, looked up in Start.
        Round.text = string.Empty + roundvalue;
        // The comparison uses the saved value, so it triggers again only when the round rises past
        // the new best. Going from 5 to 6 over a saved 5 saves 6, shows newstar and sets highR.
        if (roundvalue > PlayerPrefs.GetInt("HIGHROUND", 0))
        {
            PlayerPrefs.SetInt("HIGHROUND", roundvalue);
            highround.text = roundvalue.ToString();
            newstar.SetActive(true);
            highR = true;
        }

        round2.text = roundvalue.ToString();

        // Each block turns its group on only when roundvalue equals its number and turns it off
        // otherwise. So at most one of groups 1 to 20 is active, and a value such as 0 or 21 turns
        // all twenty off.
        if (roundvalue == 1)
        {
            round1spawners.SetActive(true);
        }
        else
        {
            round1spawners.SetActive(false);
        }

        if (roundvalue == 2)
        {
            round2spawners.SetActive(true);
        }
        else
        {
            round2spawners.SetActive(false);
        }

        if (roundvalue == 3)
        {
            round3spawners.SetActive(true);
        }
        else
        {
            round3spawners.SetActive(false);
        }


        if (roundvalue == 4)
        {
            round4spawners.SetActive(true);
        }
        else
        {
            round4spawners.SetActive(false);
        }


        if (roundvalue == 5)
        {
            round5spawners.SetActive(true);
        }
        else
        {
            round5spawners.SetActive(false);
        }


        if (roundvalue == 6)
        {
            round6spawners.SetActive(true);
        }
        else
        {
            round6spawners.SetActive(false);
        }


        if (roundvalue == 7)
        {
            round7spawners.SetActive(true);
        }
        else
        {
            round7spawners.SetActive(false);
        }


        if (roundvalue == 8)
        {
            round8spawners.SetActive(true);
        }
        else
        {
            round8spawners.SetActive(false);
        }


        if (roundvalue == 9)
        {
            round9spawners.SetActive(true);
        }
        else
        {
            round9spawners.SetActive(false);
        }


        if (roundvalue == 10)
        {
            round10spawners.SetActive(true);
        }
        else
        {
            round10spawners.SetActive(false);
        }


        if (roundvalue == 11)
        {
            round11spawners.SetActive(true);
        }
        else
        {
            round11spawners.SetActive(false);
        }


        if (roundvalue == 12)
        {
            round12spawners.SetActive(true);
        }
        else
        {
            round12spawners.SetActive(false);
        }


        if (roundvalue == 13)
        {
            round13spawners.SetActive(true);
        }
        else
        {
            round13spawners.SetActive(false);
        }


        if (roundvalue == 14)
        {
            round14spawners.SetActive(true);
        }
        else
        {
            round14spawners.SetActive(false);
        }


        if (roundvalue == 15)
        {
            round15spawners.SetActive(true);
        }
        else
        {
            round15spawners.SetActive(false);
        }


        if (roundvalue == 16)
        {
            round16spawners.SetActive(true);
        }
        else
        {
            round16spawners.SetActive(false);
        }


        if (roundvalue == 17)
        {
            round17spawners.SetActive(true);
        }
        else
        {
            round17spawners.SetActive(false);
        }


        if (roundvalue == 18)
        {
            round18spawners.SetActive(true);
        }
        else
        {
            round18spawners.SetActive(false);
        }


        if (roundvalue == 19)
        {
            round19spawners.SetActive(true);
        }
        else
        {
            round19spawners.SetActive(false);
        }


        if (roundvalue == 20)
        {
            round20spawners.SetActive(true);
        }
        else
        {
            round20spawners.SetActive(false);
        }
    }
}
