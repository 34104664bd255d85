/*
 * Tracks a boss's health and runs its death sequence. HurtEnemy lowers the shared currentHealth
 * and redraws the bar. Update counts down a phase timer, and once health is gone it repeats the
 * death steps every frame, draining timer, until timer runs out. At that point it spawns effects,
 * awards streak and score points, shows a multiplier pop and destroys the boss.
 */
using UnityEngine;
using UnityEngine.UI;

public class bosshealth : MonoBehaviour
{
    public Image healthbar;
    [Header("particleFX")]
    public GameObject bossPOP;
    public GameObject bossPOP2;
    public GameObject bossPOP3;

    [Space]
    [Header("FloatingPoints")]

    public GameObject scorepop;
    public GameObject scorepop2;
    public GameObject scorepop3;
    public GameObject scorepop4;
    public GameObject scorepop5;

    [Space]
    [Header("Points")]

    public int Points = 0;
    public int Points2 = 0;
    public int Points3 = 0;
    public int Points4 = 0;
    public int Points5 = 0;

    [Space]
    [Header("Multipliers")]

    public int x1 = 0;
    public int x2 = 0;
    public int x3 = 0;
    public int x4 = 0;
    public int x5 = 0;


    [Space]
    public float health;
    /// <summary>
    /// Static, so one value is shared by every instance; Start copies health into it.
    /// </summary>
    public static float currentHealth;
    /// <summary>
    /// Death delay in seconds, set in the Inspector; Timeraction only drains it while currentHealth
    /// is at or below zero, but the check below runs regardless of health, so a start value of 0 or
    /// less removes the boss on its first frame.
    /// </summary>
    public float timer;
    /// <summary>
    /// Phase countdown; Start sets it to 62, so the &lt;= 62 check in Update lets it run down from
    /// the first frame.
    /// </summary>
    public float timer2;
    timer2000 t2000;
    Animator otherAnimator;
    public GameObject otherObject;
    Animator otherAnimator3;
    public GameObject otherObject3;
    Animator otherAnimator2;
    public GameObject otherObject2;
    Animator otherAnimator4;
    public GameObject otherObject4;
    public GameObject eye;
    public GameObject diamond;
    public GameObject mouthspawner1;
    public GameObject mouthspawner4;
    bool hit;
    public GameObject imdead;
    public GameObject darkspot;
    /// <summary>
    /// Start resets this to 0 and death sets it to 3; bosstrophyfinal saves it as T4 and unlocks
    /// its trophy at 3 or more.
    /// </summary>
    public static int secretHP = 0;
    public GameObject eye2;

    // Start is called before the first frame update
    void Start()
    {
        secretHP = 0;
        timer2 = 62f;
        otherAnimator = otherObject.GetComponent<Animator>();
        otherAnimator2 = otherObject2.GetComponent<Animator>();
        otherAnimator3 = otherObject3.GetComponent<Animator>();
        otherAnimator4 = otherObject4.GetComponent<Animator>();
        currentHealth = health;
    }

    public virtual void TakeDamage(int amount)
    {

    }
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Shuriken")
        {
            
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Keeps counting below zero too, since any negative value is still <= 62.
        if (timer2 <= 62f)
        {
            timer2 -= Time.deltaTime;
        }
        // From the moment timer2 reaches zero this runs every frame, setting newmovetwo.eye2 and
        // dropping the Rigidbody mass to 1.
        if (timer2 <= 0f)
        {
            newmovetwo.eye2 = true;
            GetComponent<Rigidbody>().mass = 1;
        }
        // Runs on every frame after health runs out, not once, so each step here repeats until
        // timer ends the sequence.
        if (currentHealth <= 0f)

        {
            // Needs an object named exactly TIME TEXT (2) that has a timer2000 component;
            // disabling it stops that round clock.
            t2000 = GameObject.Find("TIME TEXT (2)").GetComponent<timer2000>();
            t2000.enabled = false;
            darkspot.SetActive(true);
            mouthspawner1.SetActive(false);
            mouthspawner4.SetActive(false);
            otherAnimator.SetBool("death", true);
            otherAnimator2.SetBool("death", true);
            otherAnimator3.SetBool("death", true);
            otherAnimator4.SetBool("death2", true);
            Doody(); 
            // Drains one frame's deltaTime from timer each frame; for example, with timer 2 at 60
            // fps, about 120 frames pass before the removal below.
            Timeraction();
            Destroy(diamond);
            secretHP = 3;
        }

        // Once this is true the boss is destroyed; Unity performs the destruction at the end of
        // the frame, so the scoring below still runs.
        if (timer <= 0f)
        {
            Instantiate(bossPOP2, transform.position, transform.rotation);
            Instantiate(bossPOP3, transform.position, transform.rotation);
            Instantiate(imdead, transform.position, transform.rotation);
            Destroy(gameObject);
            // Adds one streak step and the flat Points value; the multiplier only chooses which
            // pop appears and is not applied to Points here.
            StreakScore.scoreValue = StreakScore.scoreValue + 1;
            TextScore.scoreValue = TextScore.scoreValue + Points;
            // Each x is compared separately. With multiValue 2 and x2 = 2, scorepop2 spawns;
            // several matching x values spawn several pops, and no match spawns none.
            if (multiscript.multiValue == x1)
            {
                Instantiate(scorepop, transform.position, Quaternion.identity);
            }
            if (multiscript.multiValue == x2)
            {
                Instantiate(scorepop2, transform.position, Quaternion.identity);
            }
            if (multiscript.multiValue == x3)
            {
                Instantiate(scorepop3, transform.position, Quaternion.identity);
            }
            if (multiscript.multiValue == x4)
            {
                Instantiate(scorepop4, transform.position, Quaternion.identity);
            }
            if (multiscript.multiValue == x5)
            {
                Instantiate(scorepop5, transform.position, Quaternion.identity);
            }
        }
    }
    public void HurtEnemy(float damage)
    {
        healthbar.GetComponent<Image>().color = Color.white;
        currentHealth -= damage;
        // The bar shows the remaining fraction; for example, with health 200, a 50 hit from full
        // leaves 150 and a fill of 0.75.
        healthbar.fillAmount = currentHealth / health;
        // The bar stays white for 0.11 seconds, then flashWhite turns it red.
        Invoke("flashWhite", 0.11f);
        }

    public void Timeraction()
    {
        timer -= Time.deltaTime;
    }

    public void Doody()
    {
        Instantiate(bossPOP, transform.position, transform.rotation);
    }

    public void flashWhite()
    {
        healthbar.GetComponent<Image>().color = Color.red;
    }
}
