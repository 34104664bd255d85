/*
 * Keeps the final boss's health and health bar, and plays its death. HurtEnemy lowers
 * currentHealth. Once it reaches zero, Update runs the death steps every frame: it hides the six
 * mouth spawners, sets 'death' on both animators, spawns bossPOP and counts timer down. When timer
 * runs out, it spawns the last effects and score popups, adds to both scores and destroys this
 * object.
 */
using UnityEngine;
using UnityEngine.UI;


public class FinalBossHealth : MonoBehaviour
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
    public int Points;
    public int Points2;
    public int Points3;
    public int Points4;
    public int Points5;

    [Space]
    [Header("Multipliers")]
    public int x1;
    public int x2;
    public int x3;
    public int x4;
    public int x5;

    [Space]
    public float health;
    public float currentHealth;
    /// <summary>
    /// Death delay in seconds, counted down by Timeraction only while currentHealth is zero or
    /// below; a value of 2 destroys the boss about two seconds after its health runs out.
    /// </summary>
    public float timer;

    
    
    Animator otherAnimator;
    public GameObject otherObject;
    Animator otherAnimator2;
    public GameObject otherObject2;

    public GameObject mouthspawner1;
    public GameObject mouthspawner2;
    public GameObject mouthspawner3;
    public GameObject mouthspawner4;
    public GameObject mouthspawner5;
    public GameObject mouthspawner6;

    bool hit;

    public GameObject snap;

    Rigidbody rb;

    
    void Start()
    {
        // Both animators and the Rigidbody are looked up once here, so otherObject, otherObject2
        // and snap must be assigned before play.
        otherAnimator = otherObject.GetComponent<Animator>();
        otherAnimator2 = otherObject2.GetComponent<Animator>();

        rb = snap.GetComponent<Rigidbody>();

         currentHealth = health;
    }

    // Update is called once per frame
    void Update()
    {
        if (Timer.timer <=0)
        {
            // This holds on every frame once Timer.timer is zero or below, so a new 3.5-second
            // call to wait is queued each frame.
            Invoke("wait", 3.5f);
        }
        if (currentHealth <=0)
        {
            mouthspawner1.SetActive(false);
            mouthspawner2.SetActive(false);
            mouthspawner3.SetActive(false);
            mouthspawner4.SetActive(false);
            mouthspawner5.SetActive(false);
            mouthspawner6.SetActive(false);

            otherAnimator.SetBool("death", true);
            otherAnimator2.SetBool("death", true);
            Doody();
            Timeraction();

        }

        if (timer <=0f)
        {
            Instantiate(bossPOP2, transform.position, transform.rotation);
            Instantiate(bossPOP3, transform.position, transform.rotation);
            // Destroy takes effect at the end of the frame, so the scoring and popups below still
            // run.
            Destroy(gameObject);

            StreakScore.scoreValue += 1;
            TextScore.scoreValue += Points;

            // The five checks are independent: each multiplier equal to multiscript.multiValue
            // spawns its own popup.
            if ( multiscript.multiValue == x1)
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
        // Fill is the fraction of health left: health 100 and currentHealth 75 give 0.75.
        healthbar.fillAmount = (currentHealth / health);

        // The bar shows white on each hit, and flashWhite turns it red 0.11 seconds later.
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

    public void wait()
    {
        rb.GetComponent<Rigidbody>().mass = 1;
        newmovebaby.eye = true;
        
    }

    public void flashWhite()
    {
        healthbar.GetComponent<Image>().color = Color.red;
    }
}
