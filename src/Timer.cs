using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Runs the round countdown shown on this object's Text. Once time is up, the tagged objects left
/// in the scene decide whether the toilet flushes or shakes.
/// </summary>
public class Timer : MonoBehaviour
{
    public int Points;
    public int Points2;
    public GameObject negpop;
    public GameObject pospop;
    public GameObject clearBonus;

    public Transform ninjamid;
    public GameObject disappear2;
    public GameObject disappear;

    public GameObject PauseCanvas;
    public GameObject honk2;

    [SerializeField] public GameObject otherObject2;
    [SerializeField] public GameObject otherObject;
    private Animator otherAnimator;

    public GameObject pause;
    private Animator animalpaws;
    public GameObject snap1;
    private Animator animal1;
    public GameObject snap2;
    private Animator animal2;
    public GameObject snap3;
    private Animator animal3;

    public GameObject flushTimer;
    public GameObject flushTimerColor;

    public Transform LoadingBar;
    public float currentAmount;
    public float speed;

    public GameObject[] doody;
    public GameObject[] boss;

    public GameObject[] bossfinal;

    private Animator flushtoilet;
    [SerializeField] public static bool saveus = false;
    public static bool shake;
    public static bool flush;
    /// <summary>
    /// Static so timerloop and toiletspin can read it without a reference. Start here does not set
    /// it, so it keeps whatever value it last had.
    /// </summary>
    public static float timer;
    private Text timerSeconds;

    public FinalBossHealth fbh;

    private Vector3 positionX;
    bool oneTime;

   void Awake()
    {
        otherAnimator = otherObject.GetComponent<Animator>();
        flushtoilet = otherObject2.GetComponent<Animator>();
    }

    // Start is called before the first frame update
    void Start()
    {
        shake = false;
        flush = false;
        timerSeconds = GetComponent<Text>();
        
        animalpaws = pause.GetComponent<Animator>();
        animal1 = snap1.GetComponent<Animator>();
        animal2 = snap2.GetComponent<Animator>();
        animal3 = snap3.GetComponent<Animator>();

    }

    // Update is called once per frame
    public void Update()
    {

        // The count only moves while timer is 60 or below. It keeps falling past zero, so every
        // "timer <= 0" check below stays true on later frames.
        if (timer <= 60)
        {
            timer -= Time.deltaTime;
        }

        timerSeconds.text = "" + Mathf.Round(timer);



        // The find checks run before the flush and shake blocks, so their flags take effect on
        // this same frame.
        Loadingbar();
        findBoss();
        findEnemies();
        findbossFinal();

        if (flush)
        {
            flushtoilet.SetBool("tflush", true);
        }

        // Any flush raised earlier in the frame is cleared while time remains, so the toilet can
        // only flush after the countdown ends; the next end of the count is charged anew.
        if (timer > 0)
        {
            flush = false;
            oneTime = false;
        }

        if (flush == false)
        {
            flushtoilet.SetBool("tflush", false);
        }

        // shake and not-shake each set every animator bool, so the scene always matches the
        // current flag.
        if (shake)
        {
            otherAnimator.SetBool("tshake", true);
            animal1.SetBool("moveout", true);
            animal2.SetBool("moveout2", true);
            animal3.SetBool("moveout3", true);
            animalpaws.SetBool("pauseOFF", true);

        }//shake

        if (shake == false)
        {
            otherAnimator.SetBool("tshake", false);
            animal1.SetBool("moveout", false);
            animal2.SetBool("moveout2", false);
            animal3.SetBool("moveout3", false);
            animalpaws.SetBool("pauseOFF", false);

        }//shake

        if (timer <= 0)
        {   
            FlushtimerOFF();

        }


    }//update
    public void FlushtimerOFF()
    {
        flushTimer.SetActive(false);
        flushTimerColor.SetActive(false);

    }
    /// <summary>
    /// Any Boss still present holds the flush and shakes the scene. With none left, the toilet
    /// flushes and the shaking stops.
    /// </summary>
    void findBoss()
    {
        if (timer <= 0)
        {

            GameObject[] bosslesfr = GameObject.FindGameObjectsWithTag("Boss");

            if (bosslesfr.Length >= 1)
            {
                flush = false;
                shake = true;
            }
            if (bosslesfr.Length <= 0)
            {
                flush = true;
                shake = false;

            }

        }
    }//findboss

    /// <summary>
    /// Applies only with no Boss and at most 10 Doody left. Each remaining Doody costs Points,
    /// spawns a negative popup and is removed 1.25 s later. oneTime charges this once a count.
    /// </summary>
    void findEnemies()
    {
        if (timer <= 0)
        {
            GameObject[] doody = GameObject.FindGameObjectsWithTag("Doody");

            if (doody.Length <= 10 && GameObject.FindGameObjectWithTag("Boss") == null)
            {
                // findBoss has already set flush for this frame.
                if (oneTime) return;
                oneTime = true;
                foreach (GameObject doodytry in doody)
                {
                    flush = true;
                    TextScore.scoreValue -= Points;

                    // Random popup spot: x between -8 and -4.75, y between -4.5 and -2.5, at depth
                    // -6.66.
                    Vector3 dup = new Vector3(Random.Range(-8f, -4.75f), Random.Range(-4.5f, -2.5f), -6.66f);

                    Instantiate(negpop, dup, Quaternion.identity);
                    GameObject.Destroy(doodytry, 1.25f);

                }
                // An empty Doody list with no Boss awards Points2 and shows the clear bonus
                // popups.
                if (doody.Length == 0 && GameObject.FindGameObjectWithTag("Boss") == null)
                {

                    TextScore.scoreValue += Points2;

                    Instantiate(pospop, new Vector3(-6.35f, -3.08f, -7.9f), Quaternion.identity);
                    Instantiate(clearBonus, new Vector3(-6.35f, -2.1f, -7.9f), Quaternion.identity);
                    flush = true;
                }

            }
            else
            {
                flush = false;
                shake = true;
            }

        }


    }//find enemies

    /// <summary>
    /// currentAmount is a 0–100 percentage, and fillAmount takes it as 0–1. speed is percent per
    /// second, so a speed of 20 fills the bar in 5 s before it wraps back to 0.
    /// </summary>
    public void Loadingbar()
    {
        if (currentAmount < 100)
        {
            currentAmount += speed * Time.deltaTime;
            LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100.0f;
            if (currentAmount >= 100)
            {
                currentAmount = 0;

            }



        }

    }
     /// <summary>
     /// This is called last: a final boss holds the flush and shakes; with none, the flush comes only
     /// where findBoss and findEnemies did not shake.
     /// </summary>
     void findbossFinal()
    {
        if (timer <= 0)
        {


            GameObject[] bossFFF = GameObject.FindGameObjectsWithTag("BossFinal");

            if (bossFFF.Length >= 1)
            {
                flush = false;
                shake = true;

            }

            if (bossFFF.Length <= 0 && shake == false)
            {
                flush = true;

            }

        }
    }
}//end
