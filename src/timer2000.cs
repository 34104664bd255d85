/*
 * Counts a round down from 60 seconds and, at zero, chooses between a flush and a shake. Each
 * frame Update ticks the static timer and draws it rounded, advances a looping fill bar, and then
 * runs findEnemies and findbossFinal, which set the static flush and shake flags; the later call
 * wins. Those flags drive the toilet, shake and pause animators, and shake is copied into
 * Timer.shake.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class timer2000 : MonoBehaviour
{
    public GameObject pause;
    private Animator animalpaws;
    public GameObject snap1;
    private Animator animal1;
    public GameObject snap2;
    private Animator animal2;
    public GameObject snap3;
    private Animator animal3;

    [SerializeField] public GameObject otherObject2;
    [SerializeField] public GameObject otherObject;
    private Animator otherAnimator;

    public GameObject flushTimer;
    public GameObject flushTimerColor;

    public Transform LoadingBar;
    public float currentAmount;
    public float speed;

    public GameObject[] doody;
    public GameObject[] boss;
    public GameObject[] bossfinal;

    private Animator flushtoilet;
    public static bool shake;
    public static bool flush;
    public static float timer;

    private Text timerSeconds;

    void Awake()
    {
        otherAnimator = otherObject.GetComponent<Animator>();
        flushtoilet = otherObject2.GetComponent<Animator>();
    }
    // Start is called before the first frame update
    void Start()
    {
        shake = false;
        // These fields are static, so every Start resets them for all code that reads them.
        timer = 60;
        flush = false;

        animalpaws = pause.GetComponent<Animator>();
        animal1 = snap1.GetComponent<Animator>();
        animal2 = snap2.GetComponent<Animator>();
        animal3 = snap3.GetComponent<Animator>();

        timerSeconds = GetComponent<Text>();


    }

    // Update is called once per frame
    public void Update()
    {

        // The clock ticks only at 90 or below, so a value set above 90 stays fixed. Starting from
        // 60, it reaches zero after about 60 seconds.
        if (timer <= 90)
        {
            timer -= Time.deltaTime;
        }

        timerSeconds.text = "" + Mathf.Round(timer);


        Loadingbar();

        findEnemies();
        findbossFinal();

        if (flush)
        {
            flushtoilet.SetBool("tflush", true);
        }

        // tflush may already have been set true this frame, but clearing flush here makes the next
        // block set it false again, so no flush shows while time remains.
        if (timer > 0)
        {
            flush = false;

        }

        if (flush == false)
        {
            flushtoilet.SetBool("tflush", false);

        }

        if (shake)
        {

            otherAnimator.SetBool("tshake", true);
            animal1.SetBool("moveout", true);
            animal2.SetBool("moveout2", true);
            animal3.SetBool("moveout3", true);
            animalpaws.SetBool("pauseOFF", true);

            // Copies the shake state into Timer.shake so code that reads the other timer sees it
            // too.
            Timer.shake = true;

        }//shake

        if (shake == false)
        {
            otherAnimator.SetBool("tshake", false);
            animal1.SetBool("moveout", false);
            animal2.SetBool("moveout2", false);
            animal3.SetBool("moveout3", false);
            animalpaws.SetBool("pauseOFF", false);

            Timer.shake = false;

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

    void findEnemies()
    {
        if (timer <= 0)
        {
            GameObject[] doody = GameObject.FindGameObjectsWithTag("Doody");

            // Ten or fewer Doody count as a pass: each one is destroyed, flush is raised and
            // countme.doodycounter becomes 0. More than ten starts the shake instead. With none
            // left the loop does nothing, so the block below raises flush.
            if (doody.Length <= 10)
            {
                foreach (GameObject doodytry in doody)
                {
                    flush = true;
                    Destroy(doodytry);
                    countme.doodycounter = 0;

                }
                if (doody.Length == 0)
                {
                    flush = true;
                    countme.doodycounter = 0;

                }

            }
            else
            {
                shake = true;
                flush = false;
            }

        }
    }//find enemies


    public void Loadingbar()
    {
        if (currentAmount < 100)
        {
            // currentAmount grows by speed per second and fills the bar as a share of 100. At 100
            // it wraps to 0, so a speed of 50 wraps every 2 seconds.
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
    /// where findEnemies did not shake.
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

            // Nothing in this class sets shake back to false after Start, so once any check has
            // shaken, this branch stops raising flush.
            if (bossFFF.Length <= 0 && shake == false)
            {
                flush = true;

            }

        }
    }

}//end
