/*
 * Tracks one enemy's health, destroys it when health reaches zero, and turns each kill or net
 * capture into score. Other components deal damage through HurtEnemy. Update watches the linked
 * doodyPASTE freeze flags and swaps health between frozenhealth and health. A scoring event adds
 * to the shared StreakScore and TextScore counters and spawns a popup chosen by the shared
 * multiscript multiplier. It then raises that multiplier and adds bonus points as the streak
 * passes 25, 50, 75 and 100.
 */
using UnityEngine;

public class DoodyHealth : MonoBehaviour
{
    [Header("particleFX")]
    public GameObject ShurikenHIT;
    public GameObject doodyPop;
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
    /// <summary>
    /// Working health that HurtEnemy lowers. It is overwritten by frozenhealth when a freeze starts
    /// and by health when it ends, so earlier damage does not carry across either change.
    /// </summary>
    private float currentHealth;

    public float frozenhealth;
    public doodyPASTE DP;
    public GameObject doodyCLEAN;
    /// <summary>
    /// Latches after the first NetSphere trigger, so a net scores this object only once.
    /// </summary>
    private bool shrimp;
    /// <summary>
    /// True while frozenhealth is in place; it keeps the freeze and thaw swaps from repeating every
    /// frame.
    /// </summary>
    public bool capshap;
    public hitallow2 h2;
    private bool times3;

    // Start is called before the first frame update
    void Start()
    {
        currentHealth = health;
        h2 = gameObject.GetComponent<hitallow2>();
    }

    void OnCollisionEnter(Collision other) 
    {
       
// Matches the exact clone name, and the hit effect is placed at the shuriken's position; no damage
// is applied here.
if (other.gameObject.name == "Shuriken2(Clone)")
        {
            Instantiate(ShurikenHIT, other.transform.position, transform.rotation);


        }

    }

    // Update is called once per frame
    void Update()
    {
        // While DP.frostme is true, neither this swap nor the restore below runs.
        if (DP.iceme && !capshap && !DP.frostme)
        {
            currentHealth = frozenhealth;
            capshap = true;
        }

        if (!DP.iceme && !DP.frostme && capshap) 
        {
            currentHealth = health;
            capshap = false;
        }

    // Unfrozen death. The bare braces inside add no condition, so everything down to the frozen
    // branch runs as one block.
    if (currentHealth <= 0F && !DP.iceme)
        {
           
{

Instantiate(doodyPop, transform.position, transform.rotation);
           // Destroy takes effect at the end of the frame, so the scoring below still runs this
           // frame.
           Destroy(gameObject);
            StreakScore.scoreValue++;
TextScore.scoreValue += Points;
                // The popup is picked before the multiplier is raised below, so it reflects the
                // multiplier before this kill. If multiValue equals none of x1 to x5, no popup
                // appears.
                if (multiscript.multiValue == (x1))
                {
                    Instantiate(scorepop, transform.position, Quaternion.identity);
                }

                if (multiscript.multiValue == (x2))
                {
                    Instantiate(scorepop2, transform.position, Quaternion.identity);
                }
                if (multiscript.multiValue == (x3))
                {
                    Instantiate(scorepop3, transform.position, Quaternion.identity);
                }

                   if (multiscript.multiValue == (x4))
                {
                    Instantiate(scorepop4, transform.position, Quaternion.identity);
                }    

                if (multiscript.multiValue == (x5))
                {
                    Instantiate(scorepop5, transform.position, Quaternion.identity);
                }  
                     
// Each threshold is checked only inside the one before it. Example: a kill that brings the streak
// to 60 adds Points, Points2 and Points3 and leaves multiValue at x3. At exactly 25 the multiplier
// becomes x2, but no bonus is added.
if (StreakScore.scoreValue >= 25)
        {
            multiscript.multiValue = (x2);

   if (StreakScore.scoreValue >= 26)

        {

TextScore.scoreValue += Points2;

        
            if (StreakScore.scoreValue >= 50)
        { 
            multiscript.multiValue = (x3);

            if (StreakScore.scoreValue >= 51)

        {

TextScore.scoreValue += Points3;
        



    if (StreakScore.scoreValue >= 75)
        { 
            multiscript.multiValue = (x4);
if (StreakScore.scoreValue >= 76)

        {

TextScore.scoreValue += Points4;
        

                   
if (StreakScore.scoreValue >= 100)
        { 
            multiscript.multiValue = (x5);

            if (StreakScore.scoreValue >= 101)

        {

TextScore.scoreValue += Points5;
        



            }
        }
    }
}
        }
    }
}
    }
}


               


    }

        // Frozen death scores exactly as above but spawns doodyCLEAN. The iceme test keeps both
        // death branches from running in one frame.
        if (DP.iceme && currentHealth <= 0F)
        {
           
           
            {

          
         
         Instantiate(doodyCLEAN, transform.position, transform.rotation);



           Destroy(gameObject);
            StreakScore.scoreValue++;
TextScore.scoreValue += Points;
                if (multiscript.multiValue == (x1))
                {
                    Instantiate(scorepop, transform.position, Quaternion.identity);
                }

                if (multiscript.multiValue == (x2))
                {
                    Instantiate(scorepop2, transform.position, Quaternion.identity);
                }
                if (multiscript.multiValue == (x3))
                {
                    Instantiate(scorepop3, transform.position, Quaternion.identity);
                }

                   if (multiscript.multiValue == (x4))
                {
                    Instantiate(scorepop4, transform.position, Quaternion.identity);
                }    

                if (multiscript.multiValue == (x5))
                {
                    Instantiate(scorepop5, transform.position, Quaternion.identity);
                }  
                     
 if (StreakScore.scoreValue >= 25)
        {
            multiscript.multiValue = (x2);

   if (StreakScore.scoreValue >= 26)

        {

TextScore.scoreValue += Points2;

        
            if (StreakScore.scoreValue >= 50)
        { 
            multiscript.multiValue = (x3);

            if (StreakScore.scoreValue >= 51)

        {

TextScore.scoreValue += Points3;
        



    if (StreakScore.scoreValue >= 75)
        { 
            multiscript.multiValue = (x4);
if (StreakScore.scoreValue >= 76)

        {

TextScore.scoreValue += Points4;
        

                   
if (StreakScore.scoreValue >= 100)
        { 
            multiscript.multiValue = (x5);

            if (StreakScore.scoreValue >= 101)

        {

TextScore.scoreValue += Points5;
        



            }
        }
    }
}
        }
    }
}
    }
}
        }
    }

    private void OnTriggerEnter(Collider other)
    {
 // A net capture scores without destroying the object or changing its health.
 if (other.gameObject.tag == "NetSphere" && !shrimp)
        {
       StreakScore.scoreValue++;

TextScore.scoreValue += Points;
shrimp =true;

              if (multiscript.multiValue == (x1))
                {
                    Instantiate(scorepop, transform.position, Quaternion.identity);
                }

                if (multiscript.multiValue == (x2))
                {
                    Instantiate(scorepop2, transform.position, Quaternion.identity);
                }
                if (multiscript.multiValue == (x3))
                {
                    Instantiate(scorepop3, transform.position, Quaternion.identity);
                }

                   if (multiscript.multiValue == (x4))
                {
                    Instantiate(scorepop4, transform.position, Quaternion.identity);
                }    

                if (multiscript.multiValue == (x5))
                {
                    Instantiate(scorepop5, transform.position, Quaternion.identity);
                }  
                     
if (StreakScore.scoreValue >= 25)
        {
            multiscript.multiValue = (x2);

   if (StreakScore.scoreValue >= 26)

        {

TextScore.scoreValue += Points2;

        
            if (StreakScore.scoreValue >= 50)
        { 
            multiscript.multiValue = (x3);

            if (StreakScore.scoreValue >= 51)

        {

TextScore.scoreValue += Points3;
        



    if (StreakScore.scoreValue >= 75)
        { 
            multiscript.multiValue = (x4);
if (StreakScore.scoreValue >= 76)

        {

TextScore.scoreValue += Points4;
        

                   
if (StreakScore.scoreValue >= 100)
        { 
            multiscript.multiValue = (x5);

            if (StreakScore.scoreValue >= 101)

        {

TextScore.scoreValue += Points5;
        



            }
        }
    }
}
        }
    }
}
    }
        }



    }


  
            /// <summary>
            /// No clamping is applied, so health can fall far below zero, and a negative damage
            /// value heals. Update handles the death check.
            /// </summary>
            public void HurtEnemy(float damage)
    {
        currentHealth -= damage;
    }
}
